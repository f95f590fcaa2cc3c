/*
 * Event reporting a new binding direction for the link between a variable and a target, both given
 * by Guid; in the constructor, the direction sits between the two ids.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Events {
    public sealed class VariableReferenceActionChangedEvent : Event {
        public Guid VariableUniqueId {
            get;
        }

        public VariableBindingDirection BindingDirection {
            get;
        }

        public Guid TargetUniqueId {
            get;
        }

        public VariableReferenceActionChangedEvent(Guid variableUniqueId, VariableBindingDirection bindingDirection, Guid targetUniqueId) {
            this.VariableUniqueId = variableUniqueId;
            this.BindingDirection = bindingDirection;
            this.TargetUniqueId = targetUniqueId;
        }
    }
}
