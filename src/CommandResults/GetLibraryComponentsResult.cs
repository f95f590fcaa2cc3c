/*
 * Result listing library groups; the constructor copies the given groups into a new list, so a
 * null sequence throws and later changes to the source are not seen.
 */
using System.Collections.Generic;
using System.Linq;
using CommandProcessor;

namespace VisualizationContext.Messages.CommandResults {
    public sealed class GetLibraryComponentsResult : CommandResult {
        public List<LibraryGroupDescriptor> LibraryGroupDescriptors {
            get;
        }

        public GetLibraryComponentsResult(IEnumerable<LibraryGroupDescriptor> libraryGroupDescriptors) {
            this.LibraryGroupDescriptors = libraryGroupDescriptors.ToList();
        }
    }
}
