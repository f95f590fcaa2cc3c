// Stand-in for the editor's command-processor library, which no package registry serves.
namespace CommandProcessor {
    /// <summary>
    /// The command processor that runs commands; the caller hands it in.
    /// </summary>
    public interface ICommandProcessor {
    }
}
