/*
 * Event reporting whether undo is available for the document identified by DocumentUniqueId; it
 * matches the redo event field for field.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Events {
    public sealed class AvailabilityOfChangeHistoryToUndoEvent : Event {
        public bool IsAvailable {
            get;
        }

        public Guid DocumentUniqueId {
            get;
        }

        public AvailabilityOfChangeHistoryToUndoEvent(bool isAvailable, Guid documentUniqueId) {
            this.IsAvailable = isAvailable;
            this.DocumentUniqueId = documentUniqueId;
        }
    }
}
