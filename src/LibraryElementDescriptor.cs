/*
 * Immutable descriptor of one library element: icon and thumbnail images, a title, a description
 * and a prototype object. The prototype only has to implement ICloneable; this class stores it and
 * never clones it.
 */
using System;
using System.Drawing;

namespace VisualizationContext.Messages {
    public sealed class LibraryElementDescriptor {
        public Image IconImage {
            get;
        }

        public Image ThumbnailImage {
            get;
        }

        public string LibraryELementTitle {
            get;
        }

        public string LibraryElementDescription {
            get;
        }

        public ICloneable Prototype {
            get;
        }

        /// <summary>
        /// Every reference is stored as given; none is checked for null.
        /// </summary>
        public LibraryElementDescriptor(Image iconImage, Image thumbnailImage, string libraryElementTitle, string libraryElementDescription, ICloneable prototype) {
            this.IconImage = iconImage;
            this.ThumbnailImage = thumbnailImage;
            this.LibraryELementTitle = libraryElementTitle;
            this.LibraryElementDescription = libraryElementDescription;
            this.Prototype = prototype;
        }
    }
}
