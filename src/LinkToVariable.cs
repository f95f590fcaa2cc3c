/*
 * Immutable record pairing a variable's Guid with a container name and a node index; the index has
 * no range check, so negative values are accepted.
 */
using System;

namespace VisualizationContext.Messages {
    public sealed class LinkToVariable {
        public Guid VariableUniqueId {
            get;
        }

        public string ContainerName {
            get;
        }

        public int NodeIndex {
            get;
        }

        public LinkToVariable(Guid variableUniqueId, string containerName, int nodeIndex) {
            this.VariableUniqueId = variableUniqueId;
            this.ContainerName = containerName;
            this.NodeIndex = nodeIndex;
        }
    }
}
