/*
 * Each test builds the messages that one caller job needs, using the same constructor order a
 * caller would. It then reads every value back to check that each argument lands in the property
 * of the same meaning. Arrays are built of object or typed literals, so one Assert.Equal checks
 * several fields at once. These asserts also fix the property types, because a boxed int never
 * equals a boxed ushort or uint. The nested Services class serves as both the command processor
 * and the event aggregator.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Resources;
using CommandProcessor;
using VisualizationContext.Messages.CommandResults;
using VisualizationContext.Messages.Commands;
using VisualizationContext.Messages.Events;
using Xunit;

namespace VisualizationContext.Messages.Tests {
    /// <summary>
    /// One test for each job that a caller uses the messages for.
    /// </summary>
    public class MessageJobTests {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so each test gets three fresh,
        /// distinct ids. A value that lands in the wrong field therefore fails the asserts.
        /// </summary>
        private readonly Guid _first = Guid.NewGuid();
        private readonly Guid _second = Guid.NewGuid();
        private readonly Guid _third = Guid.NewGuid();

        [Fact]
        public void LoadDefaultTreeIsAnsweredByNodesAndToolbarCommands() {
            // The arguments run height, width, code page, visual-objects resource, configuration
            // file and one ushort address, as the display test reads them back.
            var display = new SlotsDisplayDescriptor(64, 128, 1251, "objects", "extra.cfg", 10);
            // A single object fills both the host and the aggregator slots, so Assert.Same on each
            // slot shows that the reference is kept and not replaced.
            var services = new Services();
            var rename = new CommandDescription("Rename", "Renames the node", null, this._third);
            var properties = new object();
            // This is the nine-argument form. It adds the context-menu commands, the default
            // context-menu command id and a properties object, and all three are read back below.
            var child = new NodeDescription(this._second, "Label", null, "A label", this._first, null, new[] { rename }, this._third, properties);
            var root = new NodeDescription(this._first, "Screen", null, "The screen", Guid.Empty, new[] { child });
            var save = new CommandDescription("Save", "Saves", null, Guid.NewGuid());

            // Note the argument order: display, host, aggregator, device package, image package.
            // DeserializeCommand takes the same kinds of values in a different order.
            var command = new LoadDefaultTreeCommand(display, services, services, "devices.pkg", "images.pkg");
            var result = new LoadDefaultTreeResult(new TreeDescription(new[] { root }, new[] { save }));

            Assert.Same(display, command.DisplayDescriptor);
            Assert.Same(services, command.Host);
            Assert.Same(services, command.EventAggregator);
            Assert.Equal("devices.pkg", command.DevicePackageLocation);
            Assert.Equal("images.pkg", command.ImagePackagePath);
            // The nested Assert.Single calls require exactly one root with exactly one child, and
            // they return that child.
            var loaded = Assert.Single(Assert.Single(result.TreeDescription.NodeDescriptions).Children);
            Assert.Equal(this._first, loaded.ParentUniqueId);
            Assert.Equal("Rename", Assert.Single(loaded.ContextMenuCommands).Text);
            Assert.Equal(this._third, loaded.DefaultContextMenuCommandId);
            Assert.Same(properties, loaded.PropertiesViewModel);
            Assert.Same(save, Assert.Single(result.TreeDescription.ToolbarCommandDescriptions));
        }

        [Fact]
        public void TreeEditsCarryTheNodesAndTheirParent() {
            // The third argument is the insertion position. Move uses 2 and canMove uses 3, so two
            // swapped fields cannot both pass.
            var move = new MoveTreeNodeCommand(this._first, this._second, 2);
            var canMove = new CanMoveTreeNodeCommand(this._first, this._second, 3);
            var remove = new RemoveNodeFromTreeCommand(new[] { this._first });
            var node = new NodeDescription(this._first, "Label", null, "A label", this._second);
            var added = new TreeNodeAdded(node, this._second);
            // FromParent takes the removed node's id first and the parent's id second.
            var removed = TreeNodeRemoved.FromParent(this._first, this._second);

            // The boxed literal 2 is an int, so this assert also requires InsertionPosition to be
            // an int.
            Assert.Equal(new object[] { this._first, this._second, 2 }, new object[] { move.MovingNodeUniqueId, move.ParentNodeUniqueId, move.InsertionPosition });
            Assert.Equal(new object[] { this._first, this._second, 3 }, new object[] { canMove.MovingNodeUniqueId, canMove.ParentNodeUniqueId, canMove.InsertionPosition });
            Assert.True(new CanMoveTreeNodeResult(true).IsPermitted);
            Assert.Equal(new[] { this._first }, remove.SelectedNodeUniqueIds);
            Assert.Same(node, added.AddingNode);
            Assert.Equal(this._second, added.ParentUniqueId);
            Assert.Equal(this._first, removed.RemovingTreeNodeUniqueId);
            Assert.Equal(this._second, removed.ParentUniqueId);
        }

        [Fact]
        public void NodeAndToolbarCommandsCarryTheirCommandAndNodes() {
            // The command's id comes first, then the ids of the nodes it runs on. GetCommandState
            // below uses the same order.
            var onNodes = new ExecuteNodeCommand(this._first, new[] { this._second, this._third });
            var state = new GetCommandState(this._first, new[] { this._third });

            Assert.Equal(this._first, onNodes.CommandUniqueId);
            Assert.Equal(new[] { this._second, this._third }, onNodes.TreeNodeUniqueIds);
            Assert.Equal(this._second, new ExecuteToolbarCommand(this._second).CommandUniqueId);
            Assert.Equal(this._first, state.CommandUniqueId);
            Assert.Equal(new[] { this._third }, state.NodeUniqueIds);
            // False is used here so that a result that ignored its argument and kept the bool
            // default would not pass by chance.
            Assert.False(new GetCommandStateResult(false).Enabled);
        }

        [Fact]
        public void CopyAndPasteCarryTheSelectedNodes() {
            Assert.Equal(new[] { this._first, this._second }, new CopyToClipboardCommand(new[] { this._first, this._second }).SelectedNodeUniqueIds);
            Assert.Equal(new[] { this._third }, new PasteFromClipboardCommand(new[] { this._third }).SelectedNodeUniqueIds);
        }

        [Fact]
        public void UndoAndRedoEachNameTheirOwnDocument() {
            // Each availability event takes the flag and then the document id. Undo gets true and
            // redo false, so both flag values are checked.
            var undoAvailable = new AvailabilityOfChangeHistoryToUndoEvent(true, this._first);
            var redoAvailable = new AvailabilityOfChangeHistoryToRedoEvent(false, this._second);

            // The undo and redo commands expose their id as DocumentUId, while the availability
            // events use DocumentUniqueId.
            Assert.Equal(this._first, new UndoCommand(this._first).DocumentUId);
            Assert.Equal(this._second, new RedoCommand(this._second).DocumentUId);
            Assert.True(undoAvailable.IsAvailable);
            Assert.Equal(this._first, undoAvailable.DocumentUniqueId);
            Assert.False(redoAvailable.IsAvailable);
            Assert.Equal(this._second, redoAvailable.DocumentUniqueId);
        }

        [Fact]
        public void SerializedBytesComeBackAsATree() {
            // SerializeCommand takes no arguments, so only its base type can be checked.
            Assert.IsAssignableFrom<Command>(new SerializeCommand());
            // The bytes from the serialize result feed the deserialize command, which is the round
            // trip a caller performs.
            var data = new SerializeResult(new byte[] { 1, 2, 3 }).SerializedData;
            var display = new SlotsDisplayDescriptor(32, 64, 866, "objects", "extra.cfg", 5);
            var services = new Services();
            var tree = new TreeDescription(Enumerable.Empty<NodeDescription>(), Enumerable.Empty<CommandDescription>());

            // The order here is data, display, device package, host, aggregator, image package.
            // The host and aggregator come later than in LoadDefaultTreeCommand.
            var command = new DeserializeCommand(data, display, "devices.pkg", services, services, "images.pkg");

            Assert.Equal(new byte[] { 1, 2, 3 }, command.Data);
            Assert.Same(display, command.DisplayDescriptor);
            Assert.Same(services, command.Host);
            Assert.Same(services, command.EventAggregator);
            Assert.Equal("devices.pkg", command.DevicePackageLocation);
            Assert.Equal("images.pkg", command.ImagePackagePath);
            // Assert.Same shows that the result hands back the tree it was given.
            Assert.Same(tree, new DeserializeResult(tree).TreeDescription);
        }

        [Fact]
        public void BuildAndMemoryUseCarryResourcesLinksAndSizes() {
            Assert.IsAssignableFrom<Command>(new BuildCommand());
            Assert.IsAssignableFrom<Command>(new GetAllocatedMemorySizeCommand());
            // DeviceResource takes an address, bytes and a name. LinkToVariable takes a variable
            // id, a container name and a node index.
            var build = new BuildResult(new[] { new DeviceResource(0x100, new byte[] { 7 }, "font") }, new[] { new LinkToVariable(this._first, "Screen1", 3) });
            // The arguments are ROM size, RAM size, resources ROM size and storage type. The three
            // sizes are distinct, so any swap would fail.
            var memory = new GetAllocatedMemorySizeResult(1000, 200, 300, RamStorageType.External);

            var resource = Assert.Single(build.DeviceResources);
            // The cast makes the expected 0x100 a ushort, so Address must be a ushort for the
            // arrays to match.
            Assert.Equal(new object[] { (ushort)0x100, "font" }, new object[] { resource.Address, resource.Name });
            var link = Assert.Single(build.LinkToVariables);
            Assert.Equal(new object[] { this._first, "Screen1", 3 }, new object[] { link.VariableUniqueId, link.ContainerName, link.NodeIndex });
            Assert.Equal(new[] { 1000, 200, 300 }, new[] { memory.RomSize, memory.RamSize, memory.ResourcesRomSize });
            Assert.Equal(RamStorageType.External, memory.RamStorageType);
        }

        [Fact]
        public void DisplayDataReachesTheVisualization() {
            // This takes the same six leading values as the slots descriptor, plus two ushort
            // addresses and a uint address.
            var screen = new ScreenDisplayDescriptor(480, 800, 1252, "objects", "extra.cfg", 100, 200, 70000);
            var slots = new SlotsDisplayDescriptor(2, 16, 866, "slots", "slots.cfg", 300);
            // The arguments run display, temporary bin path, configuration file name, device
            // package and image package.
            var update = new UpdateByDisplayDataCommand(screen, "tmp/bin", "cfg/extra.cfg", "devices.pkg", "images.pkg");

            // The casts to ushort and the u suffix fix the property types. 70000 is larger than
            // the ushort maximum of 65535, so that value needs a uint.
            Assert.Equal(new object[] { 480, 800, 1252, "objects", "extra.cfg", (ushort)100, (ushort)200, 70000u },
                         new object[] { screen.Height, screen.Width, screen.CodePage, screen.ResourceVisualObjects, screen.AdditionalConfigurationFile,
                                        screen.VisualizationFileModBusAddress, screen.VisualizationResourcesFileModBusAddress, screen.VisualizationResourcesFileAddress });
            Assert.Equal(new object[] { 2, 16, 866, "slots", "slots.cfg", (ushort)300 },
                         new object[] { slots.Height, slots.Width, slots.CodePage, slots.ResourceVisualObjects, slots.AdditionalConfigurationFile, slots.VisualizationFileModBusAddress });
            Assert.Same(screen, update.DisplayDescriptor);
            Assert.Equal(new[] { "tmp/bin", "cfg/extra.cfg", "devices.pkg", "images.pkg" },
                         new[] { update.BinTemporaryPath, update.AdditionalConfigurationFileName, update.DevicePackageLocation, update.ImagePackagePath });
            // These commands take no arguments, so only their base type is checked.
            Assert.IsAssignableFrom<Command>(new ReleaseVisualizationResourcesCommand());
            Assert.IsAssignableFrom<Command>(new ReloadVisualizationResourcesCommand());
        }

        [Fact]
        public void EditorViewCarriesScaleAndGrid() {
            // Both the scale command and the scale event take the value and then the document id.
            // The two values differ, so the two types cannot be mixed up.
            var scale = new SetEditorScaleCommand(1.5f, this._first);
            var changed = new EditorScaleChangedEvent(0.5f, this._second);
            // The arguments are the grid step, then whether the grid is visible.
            var grid = new UpdateGridSettingsCommand(8, true);

            Assert.Equal(1.5f, scale.ScaleValue);
            Assert.Equal(this._first, scale.DocumentUniqueId);
            Assert.Equal(0.5f, changed.ScaleValue);
            Assert.Equal(this._second, changed.DocumentUniqueId);
            Assert.Equal(8, grid.GridStep);
            Assert.True(grid.IsGridVisible);
        }

        [Fact]
        public void LibraryComponentsHoldImagesAndACloneablePrototype() {
            // The three bitmaps have distinct sizes, so a swapped image shows up in the size
            // asserts. The using blocks dispose of them when the test ends.
            using (var icon = new Bitmap(16, 16))
            using (var thumbnail = new Bitmap(64, 48))
            using (var prototype = new Bitmap(3, 2)) {
                var element = new LibraryElementDescriptor(icon, thumbnail, "Button", "A push button", prototype);
                // The group takes its large image before its small one. The element takes its icon
                // first, so the same two bitmaps appear in reverse order.
                var group = new LibraryGroupDescriptor("Controls", thumbnail, icon, new[] { element });

                Assert.Equal(this._first, new GetLibraryComponentsCommand(this._first).DocumentUniqueId);
                var found = Assert.Single(Assert.Single(new GetLibraryComponentsResult(new[] { group }).LibraryGroupDescriptors).Children);
                Assert.Equal("Controls", group.Name);
                Assert.Equal(new Size(64, 48), group.Image.Size);
                Assert.Equal(new Size(16, 16), group.SmallImage.Size);
                Assert.Equal(new Size(16, 16), found.IconImage.Size);
                Assert.Equal(new Size(64, 48), found.ThumbnailImage.Size);
                // The property is spelled LibraryELementTitle.
                Assert.Equal("Button", found.LibraryELementTitle);
                Assert.Equal("A push button", found.LibraryElementDescription);
                // Clone returns object, so the result is cast to Image. NotSame shows that the
                // clone is a new image, and the size shows that its pixels came from the
                // prototype.
                using (var created = (Image)found.Prototype.Clone()) {
                    Assert.NotSame(prototype, created);
                    Assert.Equal(new Size(3, 2), created.Size);
                }
            }
        }

        [Fact]
        public void VariableBindingCarriesLinksAndPaths() {
            // Write is passed on purpose, because leaving the direction out would give Read.
            var linked = new VariableLinkedEvent(this._first, this._second, new TargetPath("Text", "Color"), VariableBindingDirection.Write);
            var restored = new VariableLinksDeserializedEvent(new[] { linked.VariableLink });
            var unlinked = new VariableUnlinkedEvent(this._first, this._second);
            var changed = new VariableReferenceActionChangedEvent(this._first, VariableBindingDirection.ReadWrite, this._second);
            var moved = new ElementPropertyPathChangedEvent(this._second, new TargetPath("Font", "Size"));

            Assert.Equal(this._first, linked.VariableLink.VariableUniqueId);
            Assert.Equal(this._second, linked.VariableLink.TargetUniqueId);
            // GetPath places the separator between the segments: "Text" + "." + "Color".
            Assert.Equal("Text.Color", linked.VariableLink.TargetPath.GetPath("."));
            Assert.Equal(VariableBindingDirection.Write, linked.VariableLink.BindingDirection);
            // The deserialized event keeps the link it was given by reference.
            Assert.Same(linked.VariableLink, Assert.Single(restored.VariableLinks));
            Assert.Equal(new[] { this._first, this._second }, new[] { unlinked.VariableUniqueId, unlinked.TargetUniqueId });
            Assert.Equal(new[] { this._first, this._second }, new[] { changed.VariableUniqueId, changed.TargetUniqueId });
            Assert.Equal(VariableBindingDirection.ReadWrite, changed.BindingDirection);
            Assert.Equal(this._second, moved.TargetUniqueId);
            // The path-changed event joins its segments in the same way, here with "/".
            Assert.Equal("Font/Size", moved.GetTargetPath("/"));
        }

        [Fact]
        public void SelectionAndChangesAreAnnounced() {
            var properties = new object();
            // The arguments are element id, title, properties object and document id. A null
            // properties object is rejected.
            var selected = new ElementSelectedEvent(this._first, "Button", properties, this._second);
            var title = new TitleChangedEvent(this._third, "OK");

            Assert.Equal(new[] { this._first, this._second }, new[] { selected.ElementUniqueId, selected.DocumentUniqueId });
            Assert.Equal("Button", selected.Title);
            Assert.Same(properties, selected.ElementProperty);
            Assert.Equal(this._third, title.ElementId);
            Assert.Equal("OK", title.Title);
            // True is used because the parameterless form gives false.
            Assert.True(new VisualizationModifiedEvent(true).UserProgramHasBeenChanged);
        }

        [Fact]
        public void TheEmbeddedResourcesHoldCommandNotExecuted() {
            // The base name is the namespace followed by Properties.Resources, looked up in the
            // assembly that holds TreeDescription. GetString uses the current UI culture and falls
            // back to the neutral resources.
            var resources = new ResourceManager("VisualizationContext.Messages.Properties.Resources", typeof(TreeDescription).Assembly);

            Assert.Equal("The command was not executed.", resources.GetString("CommandNotExecuted"));
        }

        /// <summary>
        /// The command processor and event aggregator that a caller hands in.
        /// </summary>
        private sealed class Services : ICommandProcessor, IEventAggregator {
        }
    }
}
