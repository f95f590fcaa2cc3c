/*
 * Named group of library elements with a large and a small image; GetLibraryComponentsResult
 * returns a list of these groups.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace VisualizationContext.Messages {
    public sealed class LibraryGroupDescriptor {
        public string Name {
            get;
        }

        public Image Image {
            get;
        }

        public Image SmallImage {
            get;
        }

        public List<LibraryElementDescriptor> Children {
            get;
        }

        /// <summary>
        /// Children are copied into a new list, so a null sequence throws; the name and the images
        /// are stored unchecked.
        /// </summary>
        public LibraryGroupDescriptor(string name, Image image, Image smallImage, IEnumerable<LibraryElementDescriptor> children) {
            this.Name = name;
            this.Image = image;
            this.SmallImage = smallImage;
            this.Children = children.ToList();
        }
    }
}
