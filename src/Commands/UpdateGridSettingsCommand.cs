/*
 * Command carrying grid visibility and step size; gridStep comes first in the constructor and is
 * stored without a check for zero or negative values.
 */
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public class UpdateGridSettingsCommand : Command {
        public bool IsGridVisible {
            get;
        }

        public int GridStep {
            get;
        }

        public UpdateGridSettingsCommand(int gridStep, bool isGridVisible) {
            this.IsGridVisible = isGridVisible;
            this.GridStep = gridStep;
        }
    }
}
