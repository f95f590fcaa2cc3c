/*
 * Command carrying the ids of the nodes selected when pasting; the ids are copied into a new list,
 * and a null sequence throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class PasteFromClipboardCommand : Command {
        public List<Guid> SelectedNodeUniqueIds {
            get;
        }

        public PasteFromClipboardCommand(IEnumerable<Guid> selectedNodeUniqueIds) {
            this.SelectedNodeUniqueIds = selectedNodeUniqueIds.ToList();
        }
    }
}
