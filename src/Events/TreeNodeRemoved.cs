/*
 * Event identifying a removed tree node and its parent; the constructor is private, so instances
 * are made only through the two factory methods.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Events {
    public sealed class TreeNodeRemoved : Event {
        public Guid ParentUniqueId {
            get;
        }

        public Guid RemovingTreeNodeUniqueId {
            get;
        }

        private TreeNodeRemoved(Guid removingNodeUniqueId, Guid parentUniqueId) {
            this.ParentUniqueId = parentUniqueId;
            this.RemovingTreeNodeUniqueId = removingNodeUniqueId;
        }

        /// <summary>
        /// A root node has no parent, so ParentUniqueId is set to Guid.Empty.
        /// </summary>
        public static TreeNodeRemoved FromRoot(Guid removingNodeUniqueId) {
            return new TreeNodeRemoved(removingNodeUniqueId, Guid.Empty);
        }

        /// <summary>
        /// Passing Guid.Empty as the parent gives the same result as FromRoot.
        /// </summary>
        public static TreeNodeRemoved FromParent(Guid removingNodeUniqueId, Guid parentUniqueId) {
            return new TreeNodeRemoved(removingNodeUniqueId, parentUniqueId);
        }
    }
}
