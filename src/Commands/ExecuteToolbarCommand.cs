/*
 * Command naming a toolbar command by its Guid; unlike ExecuteNodeCommand, it carries no node ids.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class ExecuteToolbarCommand : Command {
        public Guid CommandUniqueId {
            get;
        }

        public ExecuteToolbarCommand(Guid commandUniqueId) {
            this.CommandUniqueId = commandUniqueId;
        }
    }
}
