/*
 * Abstract base for display settings, shared by ScreenDisplayDescriptor and
 * SlotsDisplayDescriptor: height, width, code page, resource visual objects, an additional
 * configuration file and a 16-bit visualization file address.
 */
namespace VisualizationContext.Messages {
    public abstract class DisplayDescriptor {
        public int Height {
            get;
        }

        public int Width {
            get;
        }

        public int CodePage {
            get;
        }

        public string ResourceVisualObjects {
            get;
        }

        public string AdditionalConfigurationFile {
            get;
        }

        public ushort VisualizationFileModBusAddress {
            get;
        }

        /// <summary>
        /// The constructor is protected, so only subclasses can build one; values are stored
        /// without range checks, so zero or negative dimensions pass through.
        /// </summary>
        protected DisplayDescriptor(int height, int width, int codePage, string resourceVisualObjects, string additionalConfigurationFile, ushort visualizationFileModBusAddress) {
            this.Height = height;
            this.Width = width;
            this.CodePage = codePage;
            this.ResourceVisualObjects = resourceVisualObjects;
            this.AdditionalConfigurationFile = additionalConfigurationFile;
            this.VisualizationFileModBusAddress = visualizationFileModBusAddress;
        }
    }
}
