/*
 * Command asking for an update driven by display data. It carries the display descriptor plus a
 * temporary bin path, an additional configuration file, the device package location and the image
 * package path. Every value is stored unchanged.
 */
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public class UpdateByDisplayDataCommand : Command {
        public DisplayDescriptor DisplayDescriptor {
            get;
        }

        public string BinTemporaryPath {
            get;
        }

        public string AdditionalConfigurationFileName {
            get;
        }

        public string DevicePackageLocation {
            get;
        }

        public string ImagePackagePath {
            get;
        }

        /// <summary>
        /// The value passed as additionalConfigurationFilePath ends up in
        /// AdditionalConfigurationFileName; all four strings share one type, so their order
        /// matters.
        /// </summary>
        public UpdateByDisplayDataCommand(DisplayDescriptor displayDescriptor, string binTemporaryPath, string additionalConfigurationFilePath, string devicePackageLocation, string imagePackagePath) {
            this.DisplayDescriptor = displayDescriptor;
            this.BinTemporaryPath = binTemporaryPath;
            this.AdditionalConfigurationFileName = additionalConfigurationFilePath;
            this.DevicePackageLocation = devicePackageLocation;
            this.ImagePackagePath = imagePackagePath;
        }
    }
}
