/*
 * Command setting a document's editor scale; the float is stored as given, with no check for zero,
 * negative or NaN values.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class SetEditorScaleCommand : Command {
        public float ScaleValue {
            get;
        }

        public Guid DocumentUniqueId { get; }

        public SetEditorScaleCommand(float value, Guid documentUniqueId) {
            this.ScaleValue = value;
            this.DocumentUniqueId = documentUniqueId;
        }
    }
}
