/*
 * Serves as the view model for an MCDM tree node. It stores the node kind and exposes Id and
 * ParentId as content ids through IMcdmNodeInfo. Its icon index is resolved once, at construction.
 */
using System;

using Lorleno.Client.MyPredictor.Component.NavTreeList;

namespace Lorleno.Client.MyPredictor.Views.McdmView.McdmTreeList
{
    public class McdmNodeViewModel : BaseNodeViewModel, IMcdmNodeInfo
    {
        #region Private fields
        readonly NodeType _type;
        #endregion

        #region Constructor

        public McdmNodeViewModel(
            Guid parentId,
            Guid id,
            NodeType type,
            IImageIndexHelper imageIndexHelper,
            string name,
            string description)
            : base(parentId, id)
        {
            Name = name;
            Description = description;
            // _type must be assigned before GetImageIndex runs, because the helper reads the node
            // kind back through IMcdmNodeInfo.
            _type = type;

            ImageIndex = imageIndexHelper.GetImageIndex(this);
        }
        #endregion

        #region Implement IMcdmNodeInfo
        /// <summary>
        /// These members are implemented explicitly, so callers see them only through an
        /// IMcdmNodeInfo reference.
        /// </summary>
        NodeType IMcdmNodeInfo.NodeType
        {
            get { return _type; }
        }

        Guid IMcdmNodeInfo.ContentOid
        {
            get { return Id; }
        }

        Guid IMcdmNodeInfo.ParentContentOid
        {
            get { return ParentId; }
        }

        #endregion
    }
}
