/*
 * Holds the flat BindingList of node models behind the navigation tree and implements
 * INavTreeListService so other code can edit and steer it. Tree changes go out through the
 * ICustomizedTreeList view. Clicks and tooltip requests come back through ShowMenu, ActiveNode and
 * CreateToolTip, and each resolves a Guid to a model with GetTarget. CurrentSelectedId is the
 * highlight the view reads when styling nodes; SeletNode sets it, and so does ActiveNode when the
 * menu helper accepts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common;
using Lorleno.Common.Helper;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using Microsoft.Practices.CompositeUI;

namespace Lorleno.Client.MyPredictor.Component.NavTreeList
{
    public class CustomizedTreeListPresenter : BasePresenter<ICustomizedTreeList>, INavTreeListService
    {
        private readonly IImageIndexHelper _imageIndexHelper;
        private readonly IMenuHelper _menuHelper;

        public CustomizedTreeListPresenter(WorkItem workItem, MainContainer container, IImageIndexHelper imageIndexHelper, IMenuHelper menuHelper)
            : base(workItem, container)
        {
            NodeList = new BindingList<BaseNodeViewModel>();
            _imageIndexHelper = imageIndexHelper;
            _menuHelper = menuHelper;
        }

        #region INavTreeListService Members

        void INavTreeListService.AddNode(BaseNodeViewModel node)
        {
            NodeList.Add(node);
        }

        /// <summary>
        /// Clears and refills the list between the view's SuspendBinding and ResumeBinding calls.
        /// </summary>
        void INavTreeListService.SetTreeList(IEnumerable<BaseNodeViewModel> nodes)
        {
            View.SuspendBinding();
            NodeList.Clear();
            foreach (var node in nodes)
            {
                NodeList.Add(node);
            }
            View.ResumeBinding();
        }

        void INavTreeListService.RemoveNode(Guid id)
        {
            var node = GetTarget(id);
            removeNode(node);
        }

        /// <summary>
        /// Unknown ids are ignored.
        /// </summary>
        void INavTreeListService.SetNodeName(Guid id, string name, string description)
        {
            var node = GetTarget(id);
            if (node != null)
            {
                node.Name = name;
                node.Description = description;
            }
        }

        /// <summary>
        /// Changes only the highlight and repaints; the focused node is left as it is.
        /// </summary>
        void INavTreeListService.SeletNode(Guid id)
        {
            CurrentSelectedId = id;
            View.RefreshGui();
        }

        /// <summary>
        /// Uses the focused node, which can differ from CurrentSelectedId.
        /// </summary>
        BaseNodeViewModel INavTreeListService.GetSelectedNode()
        {
            var id = View.GetFocusedNodeId();
            return GetTarget(id);
        }

        void INavTreeListService.CollapseAll()
        {
            View.CollapseAll();
        }

        void INavTreeListService.ExpandAll()
        {
            View.ExpandAll();
        }

        void INavTreeListService.ExpandNode(Guid id, bool isExpandChild)
        {
            View.ExpandNode(id, isExpandChild);
        }

        #endregion

        public Guid CurrentSelectedId { get; private set; }
        public BindingList<BaseNodeViewModel> NodeList { get; private set; }
        public IImageIndexHelper ImageIndexHelper
        {
            get { return _imageIndexHelper; }
        }

        /// <summary>
        /// Linear scan that returns the first model with this id, or null.
        /// </summary>
        public BaseNodeViewModel GetTarget(Guid id)
        {
            return NodeList.Where(o => o.Id == id).FirstOrDefault();
        }

        public void ShowMenu(Guid id, Point mousePosition)
        {
            var node = GetTarget(id);
            _menuHelper.ShowMenu(node, mousePosition);
        }

        /// <summary>
        /// The highlight moves only if the menu helper returns true, and no repaint is requested
        /// here.
        /// </summary>
        public void ActiveNode(Guid id)
        {
            var node = GetTarget(id);
            if (_menuHelper.ActiveNode(node))
            {
                CurrentSelectedId = id;
            }
        }

        public void CreateToolTip(ToolTipControllerGetActiveObjectInfoEventArgs e, TreeListHitInfo info, Guid id)
        {
            var node = GetTarget(id);
            var name = node.Name;
            var desc = node.Description;
            e.Info = ToolTipHelper.CreateToolTip(info.Node, name, desc);
        }

        /// <summary>
        /// Removes descendants before the node itself; for A &gt; B &gt; C it removes C, then B,
        /// then A. ToList snapshots the children because Remove changes NodeList during the loop.
        /// </summary>
        private void removeNode(BaseNodeViewModel node)
        {

            foreach (var nd in NodeList.Where(o => o.ParentId == node.Id).ToList())
            {
                removeNode(nd);
            }

            NodeList.Remove(node);
        }
    }
}
