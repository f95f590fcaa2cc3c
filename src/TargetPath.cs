/*
 * Ordered list of path segments that GetPath joins with a separator the caller chooses.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VisualizationContext.Messages {
    public sealed class TargetPath {
        private readonly List<string> _paths;

        /// <summary>
        /// Called with no arguments, this gives an empty path, and GetPath then returns an empty
        /// string.
        /// </summary>
        public TargetPath(params string[] paths) {
            this._paths = paths.ToList();
        }

        public string GetPath(string separator) {
            return String.Join(separator, this._paths);
        }
    }
}
