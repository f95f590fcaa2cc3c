/*
 * Event reporting whether redo is available for the document identified by DocumentUniqueId; it
 * matches the undo event field for field.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Events {
    public sealed class AvailabilityOfChangeHistoryToRedoEvent : Event {
        public bool IsAvailable {
            get;
        }

        public Guid DocumentUniqueId {
            get;
        }

        public AvailabilityOfChangeHistoryToRedoEvent(bool isAvailable, Guid documentUniqueId) {
            this.IsAvailable = isAvailable;
            this.DocumentUniqueId = documentUniqueId;
        }
    }
}
