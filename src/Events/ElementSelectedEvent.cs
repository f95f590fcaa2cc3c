/*
 * Event describing a selected element: its id, its title, its property object and the id of the
 * document that owns it.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Events {
    public sealed class ElementSelectedEvent : Event {
        public Guid ElementUniqueId {
            get;
        }

        public Guid DocumentUniqueId {
            get;
        }

        public string Title {
            get;
        }

        public object ElementProperty {
            get;
        }

        /// <summary>
        /// A null elementProperty throws ArgumentNullException, while title is stored unchecked;
        /// the document id comes last in the parameter list.
        /// </summary>
        public ElementSelectedEvent(Guid uniqueId, string title, object elementProperty, Guid documentUniqueId) {
            this.ElementUniqueId = uniqueId;
            this.Title = title;
            this.ElementProperty = elementProperty ?? throw new ArgumentNullException(nameof(elementProperty));
            this.DocumentUniqueId = documentUniqueId;
        }
    }
}
