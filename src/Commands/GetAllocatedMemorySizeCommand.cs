/*
 * Command message with no data; by name it pairs with GetAllocatedMemorySizeResult.
 */
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class GetAllocatedMemorySizeCommand : Command {}
}
