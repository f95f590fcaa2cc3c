/*
 * Display descriptor that adds nothing to DisplayDescriptor; it passes all six arguments to the
 * base constructor and exists as a distinct type.
 */
namespace VisualizationContext.Messages {
    public sealed class SlotsDisplayDescriptor : DisplayDescriptor {
        public SlotsDisplayDescriptor(int height, int width, int codePage, string resourceVisualObjects, string additionalConfigurationFile, ushort visualizationFileModBusAddress) : base(height, width, codePage, resourceVisualObjects, additionalConfigurationFile, visualizationFileModBusAddress) {
        }
    }
}
