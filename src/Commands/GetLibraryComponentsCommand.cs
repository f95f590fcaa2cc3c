/*
 * Command requesting the library components for the document with the given Guid; the Guid is
 * stored unchecked, and Guid.Empty is accepted.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Commands {
    public sealed class GetLibraryComponentsCommand : Command {
        public Guid DocumentUniqueId {
            get;
        }

        public GetLibraryComponentsCommand(Guid documentUniqueId) {
            this.DocumentUniqueId = documentUniqueId;
        }
    }
}
