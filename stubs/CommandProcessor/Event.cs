// Stand-in for the editor's command-processor library, which no package registry serves.
namespace CommandProcessor {
    /// <summary>
    /// Base of every event published through the event aggregator.
    /// </summary>
    public abstract class Event {
    }
}
