/*
 * Result wrapping the TreeDescription produced by deserialization; the reference is stored as
 * given, even if it is null.
 */
using CommandProcessor;

namespace VisualizationContext.Messages.CommandResults {
    public sealed class DeserializeResult : CommandResult {
        public TreeDescription TreeDescription {
            get;
        }

        public DeserializeResult(TreeDescription treeDescription) {
            this.TreeDescription = treeDescription;
        }
    }
}
