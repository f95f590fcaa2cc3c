/*
 * Result wrapping the TreeDescription of a default tree; unlike the other results here, this class
 * is not sealed.
 */
using CommandProcessor;

namespace VisualizationContext.Messages.CommandResults {
    public class LoadDefaultTreeResult : CommandResult {
        public TreeDescription TreeDescription {
            get;
        }

        public LoadDefaultTreeResult(TreeDescription treeDescription) {
            this.TreeDescription = treeDescription;
        }
    }
}
