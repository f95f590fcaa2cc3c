/*
 * Command message with no data; by name it pairs with SerializeResult.
 */
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class SerializeCommand : Command {}
}
