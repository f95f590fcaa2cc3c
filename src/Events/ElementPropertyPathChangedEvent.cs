/*
 * Event reporting that a target's property path changed; the path is kept private and is exposed
 * only as a string.
 */
using System;
using CommandProcessor;

namespace VisualizationContext.Messages.Events {
    public sealed class ElementPropertyPathChangedEvent : Event {
        public Guid TargetUniqueId {
            get;
            private set;
        }

        private readonly TargetPath _path;

        public ElementPropertyPathChangedEvent(Guid targetUniqueId, TargetPath path) {
            this.TargetUniqueId = targetUniqueId;
            this._path = path;
        }

        /// <summary>
        /// Example: a path made from "Style" and "Color" with separator "." gives "Style.Color". A
        /// null path throws NullReferenceException here.
        /// </summary>
        public string GetTargetPath(string separator) {
            return this._path.GetPath(separator);
        }
    }
}
