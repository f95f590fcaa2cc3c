/*
 * Checks the rules the message types keep. They copy the sequences they receive, except
 * DeviceResource, which keeps its byte array. Left-out values take defaults, and TargetPath joins
 * its segments with any separator. A removed root reports Guid.Empty as its parent. Missing values
 * are rejected, mostly at construction.
 */
using System;
using System.Collections.Generic;
using VisualizationContext.Messages.CommandResults;
using VisualizationContext.Messages.Commands;
using VisualizationContext.Messages.Events;
using Xunit;

namespace VisualizationContext.Messages.Tests {
    /// <summary>
    /// The rules that the jobs rest on: copied sequences, defaults, path joining and error paths.
    /// </summary>
    public class MessageRuleTests {
        [Fact]
        public void SequencesAreCopiedButDeviceResourceKeepsItsArray() {
            // A single id fills every slot, so the lists differ only in the type of their
            // elements.
            var id = Guid.NewGuid();
            var ids = new List<Guid> { id };
            var nodes = new List<NodeDescription> { new NodeDescription(id, "Label", null, "A label", Guid.Empty) };
            var commands = new List<CommandDescription> { new CommandDescription("Save", "Saves", null, id) };
            var resources = new List<DeviceResource> { new DeviceResource(1, new byte[] { 1 }, "font") };
            var links = new List<LinkToVariable> { new LinkToVariable(id, "Screen1", 0) };
            var elements = new List<LibraryElementDescriptor> { new LibraryElementDescriptor(null, null, "Button", "A button", null) };
            var variableLinks = new List<VariableLink> { new VariableLink(id, id, new TargetPath("Text"), VariableBindingDirection.Read) };
            var segments = new[] { "Text", "Color" };

            var node = new NodeDescription(id, "Screen", null, "The screen", Guid.Empty, nodes, commands);
            var tree = new TreeDescription(nodes, commands);
            var build = new BuildResult(resources, links);
            var group = new LibraryGroupDescriptor("Controls", null, null, elements);
            var deserialized = new VariableLinksDeserializedEvent(variableLinks);
            var path = new TargetPath(segments);
            // The five id sequences are read out before the source list is cleared.
            var idLists = new IEnumerable<Guid>[] {
                new CopyToClipboardCommand(ids).SelectedNodeUniqueIds, new PasteFromClipboardCommand(ids).SelectedNodeUniqueIds,
                new RemoveNodeFromTreeCommand(ids).SelectedNodeUniqueIds, new ExecuteNodeCommand(id, ids).TreeNodeUniqueIds, new GetCommandState(id, ids).NodeUniqueIds
            };
            // Every source is cleared after construction, yet each message must still report one
            // element. This holds only if the constructors took a copy instead of keeping the
            // caller's list.
            nodes.Clear();
            commands.Clear();
            resources.Clear();
            links.Clear();
            elements.Clear();
            variableLinks.Clear();
            ids.Clear();
            // The params array is changed in place, and the path must still read "Text.Color", so
            // TargetPath copies its segments.
            segments[1] = "Size";

            Assert.Single(node.Children);
            Assert.Single(node.ContextMenuCommands);
            Assert.Single(tree.NodeDescriptions);
            Assert.Single(tree.ToolbarCommandDescriptions);
            Assert.Single(build.DeviceResources);
            Assert.Single(build.LinkToVariables);
            Assert.Single(group.Children);
            Assert.Single(deserialized.VariableLinks);
            Assert.Equal("Text.Color", path.GetPath("."));
            Assert.All(idLists, list => Assert.Equal(new[] { id }, list));
            var bytes = new byte[] { 1, 2 };
            // Here the opposite holds: DeviceResource must hand back the very array it was given.
            Assert.Same(bytes, new DeviceResource(2, bytes, "image").Resource);
        }

        [Fact]
        public void DefaultsApplyWhenValuesAreLeftOut() {
            // This is the five-argument form, so children, commands and the default command id all
            // take their defaults.
            var node = new NodeDescription(Guid.NewGuid(), "Label", null, "A label", Guid.Empty);

            Assert.Empty(node.Children);
            Assert.Empty(node.ContextMenuCommands);
            Assert.Equal(Guid.Empty, node.DefaultContextMenuCommandId);
            // Leaving the position out gives -1.
            Assert.Equal(-1, new MoveTreeNodeCommand(Guid.NewGuid(), Guid.NewGuid()).InsertionPosition);
            Assert.Equal(VariableBindingDirection.Read, new VariableLinkedEvent(Guid.NewGuid(), Guid.NewGuid(), new TargetPath("Text")).VariableLink.BindingDirection);
            Assert.False(new VisualizationModifiedEvent().UserProgramHasBeenChanged);
        }

        [Fact]
        public void TargetPathJoinsWithTheGivenSeparator() {
            Assert.Equal("Font -> Size -> Unit", new TargetPath("Font", "Size", "Unit").GetPath(" -> "));
            // A path with no segments joins to an empty string.
            Assert.Equal("", new TargetPath().GetPath("."));
        }

        [Fact]
        public void RemovingARootNodeNamesNoParent() {
            var removing = Guid.NewGuid();
            var removed = TreeNodeRemoved.FromRoot(removing);

            Assert.Equal(removing, removed.RemovingTreeNodeUniqueId);
            // A removed root names Guid.Empty as its parent, the same value a root node in a tree
            // gives as its parent.
            Assert.Equal(Guid.Empty, removed.ParentUniqueId);
        }

        [Fact]
        public void MissingValuesAreRejected() {
            // A null properties object or a null title throws at once, but an empty title is
            // accepted.
            Assert.Throws<ArgumentNullException>(() => new ElementSelectedEvent(Guid.NewGuid(), "Button", null, Guid.NewGuid()));
            Assert.Throws<ArgumentNullException>(() => new TitleChangedEvent(Guid.NewGuid(), null));
            Assert.Equal("", new TitleChangedEvent(Guid.NewGuid(), "").Title);
            // A null path is accepted at construction and only fails later, with a
            // NullReferenceException, when GetTargetPath is called.
            var pathless = new ElementPropertyPathChangedEvent(Guid.NewGuid(), null);
            Assert.Throws<NullReferenceException>(() => pathless.GetTargetPath("."));
            // Each of the two tree sequences is rejected on its own when it is null.
            Assert.Throws<ArgumentNullException>(() => new TreeDescription(null, new CommandDescription[0]));
            Assert.Throws<ArgumentNullException>(() => new TreeDescription(new NodeDescription[0], null));
            Assert.Throws<ArgumentNullException>(() => new LibraryGroupDescriptor("Controls", null, null, null));
            // A null literal binds to the params array itself, so TargetPath receives a null array
            // and throws.
            Assert.Throws<ArgumentNullException>(() => new TargetPath(null));
        }
    }
}
