/*
 * Command asking for a byte array to be deserialized, together with its context: display
 * descriptor, device package location, image package path, command processor host and event
 * aggregator. Every value is stored exactly as passed.
 */
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class DeserializeCommand : Command {
        public byte[] Data {
            get;
        }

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
        /// Both path parameters are strings, so swapping devicePackageLocation and imagePackagePath
        /// still compiles.
        /// </summary>
        public DeserializeCommand(byte[] data, DisplayDescriptor displayDescriptor, string devicePackageLocation, ICommandProcessor host, IEventAggregator eventAggregator, string imagePackagePath) {
            this.Data = data;
            this.Host = host;
            this.EventAggregator = eventAggregator;
            this.DisplayDescriptor = displayDescriptor;
            this.ImagePackagePath = imagePackagePath;
            this.DevicePackageLocation = devicePackageLocation;
        }
    }
}
