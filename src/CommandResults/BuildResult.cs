/*
 * Result of a build that carries device resources and links to variables; the constructor copies
 * both sequences into new lists, so later changes to the caller's sequences are not seen.
 */
using System.Collections.Generic;
using System.Linq;
using CommandProcessor;

namespace VisualizationContext.Messages.CommandResults {
    public sealed class BuildResult : CommandResult {
        public List<DeviceResource> DeviceResources {
            get;
        }

        public List<LinkToVariable> LinkToVariables {
            get;
        }

        /// <summary>
        /// Passing null for either sequence throws ArgumentNullException from ToList.
        /// </summary>
        public BuildResult(IEnumerable<DeviceResource> deviceResources, IEnumerable<LinkToVariable> linkToVariables) {
            this.LinkToVariables = linkToVariables.ToList();
            this.DeviceResources = deviceResources.ToList();
        }
    }
}
