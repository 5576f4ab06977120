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
            container.Add(this);
        }

        public List<Image> Images { get; } = new List<Image>();
        public Size ImageSize { get; set; } = new Size(16, 16);

        public void AddImage(Image image)
        {
            Images.Add(image);
        }

        internal ImageList ToImageList()
        {
            var list = new ImageList { ImageSize = ImageSize };
            foreach (var image in Images) list.Images.Add(image);
            return list;
        }
    }
}
