/*
 * Event reporting a document's new editor scale; it carries the same float and Guid pair that
 * SetEditorScaleCommand holds.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Events {
    public sealed class EditorScaleChangedEvent : Event {
        public float ScaleValue {
            get;
        }

        public Guid DocumentUniqueId { get; }

        public EditorScaleChangedEvent(float scaleValue, Guid documentUniqueId) {
            this.ScaleValue = scaleValue;
            this.DocumentUniqueId = documentUniqueId;
        }
    }
}
