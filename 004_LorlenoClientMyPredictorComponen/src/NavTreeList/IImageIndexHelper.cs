/*
 * Supplies the bitmaps loaded into the tree's image list and each node's index into them.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Component.NavTreeList
{
    public interface IImageIndexHelper
    {
        int GetImageIndex(BaseNodeViewModel node);
        IEnumerable<Bitmap> ImageList { get; }
    }
}
