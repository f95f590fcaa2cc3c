/*
 * Builds a two-level node tree with a context-menu command on the child and one toolbar command,
 * and wraps it in a load result. It then prints every node depth-first, parent before children.
 * Last, it builds a move command and a variable-link event without their optional values, and
 * prints the defaults they take.
 */
using System;
using VisualizationContext.Messages;
using VisualizationContext.Messages.CommandResults;
using VisualizationContext.Messages.Commands;
using VisualizationContext.Messages.Events;

namespace Example {
    /// <summary>
    /// Builds a loaded tree, a move and a variable link as a caller would, and prints what they carry.
    /// </summary>
    internal static class Program {
        private static void Main() {
            var rootId = Guid.NewGuid();
            var childId = Guid.NewGuid();
            var rename = new CommandDescription("Rename", "Renames the node", null, Guid.NewGuid());
            var child = new NodeDescription(childId, "Label", null, "A text label", rootId, null, new[] { rename });
            // The root names Guid.Empty as its parent, so it prints Guid.Empty. The child names
            // rootId as its parent.
            var root = new NodeDescription(rootId, "Screen", null, "The main screen", Guid.Empty, new[] { child });
            var save = new CommandDescription("Save", "Saves the visualization", null, Guid.NewGuid());
            var result = new LoadDefaultTreeResult(new TreeDescription(new[] { root }, new[] { save }));

            foreach (var node in result.TreeDescription.NodeDescriptions) {
                PrintNode(node);
            }

            // No insertion position is given, so this prints the default of -1.
            var move = new MoveTreeNodeCommand(childId, rootId);
            Console.WriteLine("Move insertion position: " + move.InsertionPosition);

            // No binding direction is given, so the link takes the default of Read. GetPath joins
            // the segments with ".", and the line prints "Read Text.Color".
            var linked = new VariableLinkedEvent(Guid.NewGuid(), childId, new TargetPath("Text", "Color"));
            Console.WriteLine("Link: " + linked.VariableLink.BindingDirection + " " + linked.VariableLink.TargetPath.GetPath("."));
        }

        private static void PrintNode(NodeDescription node) {
            Console.WriteLine("Node " + node.Text + ", parent " + node.ParentUniqueId);
            foreach (var child in node.Children) {
                PrintNode(child);
            }
        }
    }
}
