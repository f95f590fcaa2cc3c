/*
 * Immutable record of one variable binding: variable id, target id, the path within the target and
 * the binding direction.
 */
using System;

namespace VisualizationContext.Messages {
    public class VariableLink {
        public Guid VariableUniqueId {
            get;
        }

        public Guid TargetUniqueId {
            get;
        }

        public TargetPath TargetPath {
            get;
        }

        public VariableBindingDirection BindingDirection {
            get;
        }

        /// <summary>
        /// All four values are stored as passed; VariableLinkedEvent builds one of these from its
        /// own constructor arguments.
        /// </summary>
        public VariableLink(Guid variableUniqueId, Guid targetUniqueId, TargetPath targetPath, VariableBindingDirection bindingDirection) {
            this.VariableUniqueId = variableUniqueId;
            this.TargetUniqueId = targetUniqueId;
            this.TargetPath = targetPath;
            this.BindingDirection = bindingDirection;
        }
    }
}
