/*
 * Command to load a default tree. It carries the same context as DeserializeCommand except the
 * byte data: display descriptor, command processor host, event aggregator, device package location
 * and image package path, all stored as passed.
 */
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class LoadDefaultTreeCommand : Command {
        public ICommandProcessor Host {
            get;
        }

        public IEventAggregator EventAggregator {
            get;
        }

        public string DevicePackageLocation {
            get;
        }

        public DisplayDescriptor DisplayDescriptor {
            get;
        }

        public string ImagePackagePath {
            get;
        }

        /// <summary>
        /// The parameter order differs from DeserializeCommand: here the host and the aggregator
        /// come before both path strings.
        /// </summary>
        public LoadDefaultTreeCommand(DisplayDescriptor displayDescriptor, ICommandProcessor host, IEventAggregator eventAggregator, string devicePackageLocation, string imagePackagePath) {
            this.DisplayDescriptor = displayDescriptor;
            this.Host = host;
            this.EventAggregator = eventAggregator;
            this.DevicePackageLocation = devicePackageLocation;
            this.ImagePackagePath = imagePackagePath;
        }
    }
}
