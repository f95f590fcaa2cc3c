// Stand-in for the editor's command-processor library, which no package registry serves.
namespace CommandProcessor {
    /// <summary>
    /// Base of every command that the command processor runs.
    /// </summary>
    public abstract class Command {
    }
}
