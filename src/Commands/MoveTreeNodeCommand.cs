/*
 * Command to move one tree node under a parent node at an insertion position.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class MoveTreeNodeCommand : Command {
        public Guid MovingNodeUniqueId {
            get;
        }

        public Guid ParentNodeUniqueId {
            get;
        }

        public int InsertionPosition {
            get;
        }

        /// <summary>
        /// insertionPosition is -1 when omitted; the value is stored as it is, and what -1 means is
        /// left to whatever handles the command.
        /// </summary>
        public MoveTreeNodeCommand(Guid movingNodeUniqueId, Guid parentNodeUniqueId, int insertionPosition = -1) {
            this.MovingNodeUniqueId = movingNodeUniqueId;
            this.ParentNodeUniqueId = parentNodeUniqueId;
            this.InsertionPosition = insertionPosition;
        }
    }
}
