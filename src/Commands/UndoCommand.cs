/*
 * Command to undo a change in the document identified by DocumentUId; it mirrors RedoCommand.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class UndoCommand : Command {
        public Guid DocumentUId {
            get;
        }

        public UndoCommand(Guid documentUId) {
            this.DocumentUId = documentUId;
        }
    }
}
