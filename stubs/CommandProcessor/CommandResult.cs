// Stand-in for the editor's command-processor library, which no package registry serves.
namespace CommandProcessor {
    /// <summary>
    /// Base of every answer that a command gives back.
    /// </summary>
    public abstract class CommandResult {
    }
}
