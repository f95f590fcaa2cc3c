/*
 * Query for a command's state over a set of nodes; the node ids are copied into a new list, so a
 * null sequence throws. By name it pairs with GetCommandStateResult, which carries one Enabled
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class GetCommandState : Command {
        public Guid CommandUniqueId {
            get;
        }

        public List<Guid> NodeUniqueIds {
            get;
        }

        public GetCommandState(Guid commandUniqueId, IEnumerable<Guid> nodeUniqueIds) {
            this.CommandUniqueId = commandUniqueId;
            this.NodeUniqueIds = nodeUniqueIds.ToList();
        }
    }
}
