/*
 * Unsealed command message with no data; its type alone carries the reload request.
 */
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public class ReloadVisualizationResourcesCommand : Command {
    }
}
