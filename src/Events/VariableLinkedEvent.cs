/*
 * Two events about variable links: one wraps a single new link, and the other carries a batch of
 * links that were deserialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommandProcessor;

namespace VisualizationContext.Messages.Events {
    public class VariableLinkedEvent : Event {
        public VariableLink VariableLink {
            get;
        }

        /// <summary>
        /// The link is built from the four arguments; bindingDirection is Read when omitted.
        /// </summary>
        public VariableLinkedEvent(Guid variableUniqueId, Guid targetUniqueId, TargetPath targetPath, VariableBindingDirection bindingDirection = VariableBindingDirection.Read) {
            this.VariableLink = new VariableLink(variableUniqueId, targetUniqueId, targetPath, bindingDirection);
        }
    }

    public class VariableLinksDeserializedEvent : Event {
        public VariableLink[] VariableLinks {
            get;
        }

        /// <summary>
        /// Links are copied into a new array; a null sequence throws.
        /// </summary>
        public VariableLinksDeserializedEvent(IEnumerable<VariableLink> links) {
            this.VariableLinks = links.ToArray();
        }
    }
}
