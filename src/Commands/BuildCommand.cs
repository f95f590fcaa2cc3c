/*
 * Command message requesting a build; it carries no data of its own.
 */
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class BuildCommand : Command {}
}
