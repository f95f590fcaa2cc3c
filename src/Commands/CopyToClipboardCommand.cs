/*
 * Command carrying the ids of the nodes selected for copying; the ids are copied into a new list,
 * and a null sequence throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class CopyToClipboardCommand : Command {
        public List<Guid> SelectedNodeUniqueIds {
            get;
        }

        public CopyToClipboardCommand(IEnumerable<Guid> selectedNodeUniqueIds) {
            this.SelectedNodeUniqueIds = selectedNodeUniqueIds.ToList();
        }
    }
}
