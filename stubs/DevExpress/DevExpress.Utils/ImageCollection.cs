// Stand-in for DevExpress.Utils.ImageCollection: a list of images that controls pick from by index.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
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
            _imageList?.Images.Add(image);
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The image list a control shows; images added later are added to it too.</summary>
        internal ImageList ToImageList()
        {
            if (_imageList != null) return _imageList;
            _imageList = new ImageList { ImageSize = ImageSize };
            foreach (var image in Images) _imageList.Images.Add(image);
            return _imageList;
        }

        private ImageList _imageList;
    }
}
