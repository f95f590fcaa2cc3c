/*
 * Immutable record describing one command: its text, a longer description, an image and the
 * identifying Guid, all set once in the constructor and read-only afterwards.
 */
using System;
using System.Drawing;

namespace VisualizationContext.Messages {
    public sealed class CommandDescription {
        public string Text {
            get;
        }

        public string Description {
            get;
        }

        public Image Image {
            get;
        }

        public Guid CommandUniqueid {
            get;
        }

        /// <summary>
        /// Arguments are stored as given; a null text, description or image is not rejected.
        /// </summary>
        public CommandDescription(string text, string description, Image image, Guid commandUniqueId) {
            this.Image = image;
            this.CommandUniqueid = commandUniqueId;

            this.Text = text;
            this.Description = description;
        }
    }
}
