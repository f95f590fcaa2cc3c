/*
 * Event naming the variable and the target whose link was removed; unlike VariableLinkedEvent, it
 * carries no path and no binding direction.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Events {
    public class VariableUnlinkedEvent : Event {
        public Guid VariableUniqueId {
            get;
        }

        public Guid TargetUniqueId {
            get;
        }

        public VariableUnlinkedEvent(Guid variableUniqueId, Guid targetUniqueId) {
            this.VariableUniqueId = variableUniqueId;
            this.TargetUniqueId = targetUniqueId;
        }
    }
}
