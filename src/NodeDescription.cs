/*
 * Immutable description of one tree node: id, text, image, description, parent id, child nodes,
 * context menu commands with a default command id, and an optional properties view model. Children
 * are further NodeDescription instances, so one root can describe a whole subtree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace VisualizationContext.Messages {
    public sealed class NodeDescription {
        public Guid UniqueId {
            get;
        }

        public string Text {
            get;
        }

        public Image Image {
            get;
        }

        public string  Description {
            get;
        }

        public Guid ParentUniqueId {
            get;
        }

        public ICollection<NodeDescription> Children {
            get;
        }

        public Guid DefaultContextMenuCommandId {
            get;
        }

        public ICollection<CommandDescription> ContextMenuCommands {
            get;
        }

        public object PropertiesViewModel {
            get;
        }

        /// <summary>
        /// Only the first five arguments are required; the image parameter is named imageAsBmp, but
        /// any Image is accepted.
        /// </summary>
        public NodeDescription(Guid uniqueId, string text, Image imageAsBmp, string description, Guid parentUniqueId, IEnumerable<NodeDescription> children = null,
                               IEnumerable<CommandDescription> contextMenuCommands = null, Guid defaultContextMenuCommandId = default(Guid), object propertiesViewModel = null) {
            this.UniqueId = uniqueId;
            this.Text = text;
            this.Image = imageAsBmp;
            this.Description = description;
            this.ParentUniqueId = parentUniqueId;

            // Null collections become empty lists, so ContextMenuCommands and Children are never
            // null; sequences that are given are copied, so later changes to them are not seen.
            this.ContextMenuCommands = contextMenuCommands?.ToList() ?? new List<CommandDescription>();
            // When omitted, this is Guid.Empty; it is stored without checking that it matches a
            // listed command.
            this.DefaultContextMenuCommandId = defaultContextMenuCommandId;
            this.Children = children?.ToList() ?? new List<NodeDescription>();

            this.PropertiesViewModel = propertiesViewModel;
        }
    }
}
