/*
 * Query asking whether one tree node may be moved under a parent node at a given position; the ids
 * and the position are held without any checks.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class CanMoveTreeNodeCommand : Command {
        public Guid MovingNodeUniqueId {
            get;
        }

        public Guid ParentNodeUniqueId {
            get;
        }

        /// <summary>
        /// Unlike MoveTreeNodeCommand, there is no default here, so the caller always supplies the
        /// position.
        /// </summary>
        public int InsertionPosition {
            get;
        }

        public CanMoveTreeNodeCommand(Guid movingNodeUniqueId, Guid parentNodeUniqueId, int insertionPosition) {
            this.MovingNodeUniqueId = movingNodeUniqueId;
            this.ParentNodeUniqueId = parentNodeUniqueId;
            this.InsertionPosition = insertionPosition;
        }
    }
}
