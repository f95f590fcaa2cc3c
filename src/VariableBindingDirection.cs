/*
 * Direction of a variable binding: None, Read, Write or ReadWrite, numbered 0 to 3.
 */
namespace VisualizationContext.Messages {
    public enum VariableBindingDirection {
        None,
        Read,
        Write,
        ReadWrite
    }
}
