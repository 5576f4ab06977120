// Stand-in for DevExpress.Utils.ImageCollectionStreamer: the images of an image collection as the designer keeps them in resources.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(IEnumerable<Image> images)
        {
            Images = new List<Image>(images);
        }

        public List<Image> Images { get; }
    }
}
