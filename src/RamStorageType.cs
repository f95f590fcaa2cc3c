/*
 * Kinds of RAM storage, System or External, as reported by GetAllocatedMemorySizeResult.
 */
namespace VisualizationContext.Messages {
    public enum RamStorageType {
        System,
        External
    }
}
