/*
 * Maps MCDM tree node kinds to positions in a bitmap list so the tree can show one icon per node.
 * The constructor fills the list and the map together, and GetImageIndex looks up the kind of a
 * given node.
 */
using System.Collections.Generic;
using System.Drawing;

using Lorleno.Client.MyPredictor.Component.NavTreeList;

namespace Lorleno.Client.MyPredictor.Views.McdmView.McdmTreeList
{
    public class McdmImageIndexHelper : IImageIndexHelper
    {
        #region Local member variables

        readonly Dictionary<NodeType, int> _imageIndexMap;
        readonly List<Bitmap> _imageList;

        #endregion

        #region Constructor

        public McdmImageIndexHelper()
        {
            _imageIndexMap = new Dictionary<NodeType, int>();
            _imageList = new List<Bitmap>();

            // Each image added must be paired with a map entry holding its list position: Root
            // gets 0 and Report gets 1, matching the order of insertion.
            _imageList.Add(Properties.Resources.package_mcdm);
            _imageIndexMap.Add(NodeType.Root, 0);

            _imageList.Add(Properties.Resources.report_mcdm);
            _imageIndexMap.Add(NodeType.Report, 1);
        }

        #endregion

        #region Implementations of IImageIndexHelper

        /// <summary>
        /// Returns -1 when the node does not implement IMcdmNodeInfo or its kind has no image
        /// entry.
        /// </summary>
        public int GetImageIndex(BaseNodeViewModel node)
        {
            
            var mcdmNode = node as IMcdmNodeInfo;
            if (mcdmNode == null)
            {
                return -1;
            }

            var nodeType = mcdmNode.NodeType;

            if (!_imageIndexMap.ContainsKey(nodeType))
            {
                return -1;
            }
            return _imageIndexMap[nodeType];
        }

        public IEnumerable<Bitmap> ImageList
        {
            get
            {
                return _imageList;
            }
        }
        #endregion
    }
}
