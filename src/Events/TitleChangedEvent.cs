/*
 * Event carrying an element id and its new title; a null title throws ArgumentNullException, while
 * an empty string is accepted.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Events {
    public sealed class TitleChangedEvent : Event {
        public Guid ElementId {
            get;
        }

        public string Title {
            get;
        }

        public TitleChangedEvent(Guid elementId, string title) {
            this.ElementId = elementId;
            this.Title = title ?? throw new ArgumentNullException(nameof(title));
        }
    }
}
