/*
 * Display descriptor for a screen; to the base settings it adds a 16-bit and a 32-bit address for
 * the visualization resources file.
 */
namespace VisualizationContext.Messages {
    public sealed class ScreenDisplayDescriptor : DisplayDescriptor {
        public ushort VisualizationResourcesFileModBusAddress {
            get;
        }

        public uint VisualizationResourcesFileAddress {
            get;
        }

        /// <summary>
        /// The first six arguments go to DisplayDescriptor, and the last two are stored here
        /// without checks.
        /// </summary>
        public ScreenDisplayDescriptor(int height, int width, int codePage, string resourceVisualObjects, string additionalConfigurationFile, ushort visualizationFileModBusAddress,
                                       ushort visualizationResourcesFileModBusAddress, uint visualizationResourcesFileAddress) : base(height, width, codePage, resourceVisualObjects, additionalConfigurationFile, visualizationFileModBusAddress) {
            this.VisualizationResourcesFileModBusAddress = visualizationResourcesFileModBusAddress;
            this.VisualizationResourcesFileAddress = visualizationResourcesFileAddress;
        }
    }
}
