// Stand-in for DevExpress.Utils.ImageCollection: a list of images that controls pick from by index.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollection : Component
    {
        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public List<Image> Images { get; } = new List<Image>();
        public Size ImageSize { get; set; } = new Size(16, 16);

        /// <summary>Images the designer stored in the form's resources; they are put at the start of the list.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get => new ImageCollectionStreamer(Images);
            set
            {
                if (value != null) Images.InsertRange(0, value.Images);
            }
        }

        public void AddImage(Image image)
        {
            Images.Add(image);
        }

        internal ImageList ToImageList()
        {
            var list = new ImageList();
            foreach (var image in Images) list.Images.Add(image);
            return list;
        }
    }
}
