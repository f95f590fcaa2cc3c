/*
 * Command asking for the command with the given Guid to run on a set of tree nodes; the node ids
 * are copied into a new list that is exposed as ICollection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class ExecuteNodeCommand : Command {
        public Guid CommandUniqueId {
            get;
        }

        public ICollection<Guid> TreeNodeUniqueIds {
            get;
        }

        /// <summary>
        /// A null node sequence throws; an empty one becomes an empty list.
        /// </summary>
        public ExecuteNodeCommand(Guid commandUniqueId, IEnumerable<Guid> treeNodeUniqueIds) {
            this.CommandUniqueId = commandUniqueId;
            this.TreeNodeUniqueIds = treeNodeUniqueIds.ToList();
        }
    }
}
