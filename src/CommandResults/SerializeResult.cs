/*
 * Result carrying serialized bytes; the array is stored by reference, so changes made through it
 * are seen by every holder.
 */
using CommandProcessor;

namespace VisualizationContext.Messages.CommandResults {
    public sealed class SerializeResult : CommandResult {
        public byte[] SerializedData {
            get;
        }

        public SerializeResult(byte[] serializedData) {
            this.SerializedData = serializedData;
        }
    }
}
