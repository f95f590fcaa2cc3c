/*
 * Event signalling a change to the visualization; UserProgramHasBeenChanged is false when the
 * argument is omitted.
 */
using CommandProcessor;

namespace VisualizationContext.Messages.Events {
    public sealed class VisualizationModifiedEvent : Event {
        public bool UserProgramHasBeenChanged {
            get;
        }

        public VisualizationModifiedEvent(bool userProgramHasBeenChanged = false) {
            this.UserProgramHasBeenChanged = userProgramHasBeenChanged;
        }
    }
}
