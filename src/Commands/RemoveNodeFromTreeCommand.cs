/*
 * Command carrying the ids of the nodes selected for removal; the ids are copied into a new list,
 * which is then exposed as IEnumerable<Guid>.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class RemoveNodeFromTreeCommand : Command {
        public IEnumerable<Guid> SelectedNodeUniqueIds {
            get;
        }

        public RemoveNodeFromTreeCommand(IEnumerable<Guid> selectedNodeUniqueIds) {
            this.SelectedNodeUniqueIds = selectedNodeUniqueIds.ToList();
        }
    }
}
