/*
 * Command to redo a change in the document identified by DocumentUId.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class RedoCommand : Command {
        public Guid DocumentUId { get; }

        public RedoCommand(Guid documentUId) {
            this.DocumentUId = documentUId;
        }
    }
}
