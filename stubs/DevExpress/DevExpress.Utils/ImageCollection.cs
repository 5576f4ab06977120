// Stand-in for DevExpress.Utils.ImageCollection: a list of images a control indexes.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollection : Component
    {
        private readonly List<Image> _images = new List<Image>();

        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public void AddImage(Image image)
        {
            _images.Add(image);
        }

        internal ImageList ToImageList()
        {
            var list = new ImageList();
            foreach (var image in _images) list.Images.Add(image);
            return list;
        }
    }
}
