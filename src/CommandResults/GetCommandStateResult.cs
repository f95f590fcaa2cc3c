/*
 * Result carrying one flag, Enabled, that is set in the constructor and read-only afterwards.
 */
using CommandProcessor;

namespace VisualizationContext.Messages.CommandResults {
    public sealed class GetCommandStateResult : CommandResult {
        public bool Enabled {
            get;
        }

        public GetCommandStateResult(bool enabled) {
            this.Enabled = enabled;
        }
    }
}
