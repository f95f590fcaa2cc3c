/*
 * Snapshot of a tree: its node descriptions and its toolbar commands, both copied into new lists,
 * so a null sequence for either throws ArgumentNullException.
 */
using System.Collections.Generic;
using System.Linq;

namespace VisualizationContext.Messages {
    public sealed class TreeDescription {
        public ICollection<NodeDescription> NodeDescriptions {
            get;
        }

        public ICollection<CommandDescription> ToolbarCommandDescriptions {
            get;
        }

        public TreeDescription(IEnumerable<NodeDescription> nodeDescriptions, IEnumerable<CommandDescription> toolbarCommandDescriptions) {
            this.NodeDescriptions = nodeDescriptions.ToList();
            this.ToolbarCommandDescriptions = toolbarCommandDescriptions.ToList();
        }
    }
}
