// Stand-in for the editor's command-processor library, which no package registry serves.
namespace CommandProcessor {
    /// <summary>
    /// The aggregator that publishes events; the caller hands it in.
    /// </summary>
    public interface IEventAggregator {
    }
}
