/*
 * Event carrying the description of a newly added node and its parent's id; the constructor takes
 * the node first, then the parent.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Events {
    public sealed class TreeNodeAdded : Event {
        public Guid ParentUniqueId {
            get;
        }

        public NodeDescription AddingNode {
            get;
        }

        public TreeNodeAdded(NodeDescription addingNode, Guid parentUniqueId) {
            this.ParentUniqueId = parentUniqueId;
            this.AddingNode = addingNode;
        }
    }
}
