/*
 * Result holding one read-only flag, IsPermitted, set in the constructor; by name it pairs with
 * CanMoveTreeNodeCommand.
 */
using CommandProcessor;

namespace VisualizationContext.Messages.CommandResults {
    public sealed class CanMoveTreeNodeResult : CommandResult {
        public bool IsPermitted {
            get;
        }

        public CanMoveTreeNodeResult(bool isPermitted) {
            this.IsPermitted = isPermitted;
        }
    }
}
