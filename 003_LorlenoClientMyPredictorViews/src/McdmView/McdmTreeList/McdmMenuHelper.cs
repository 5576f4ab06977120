/*
 * Builds and drives the right-click menus of the MCDM tree. The constructor loads an image
 * collection and creates six buttons whose ImageIndex values point into it. It then assembles one
 * popup for Root nodes and one for Report nodes, and registers all of them with the supplied
 * BarManager. ShowMenu and ActiveNode record the node they are given in a shared field before
 * acting, and each click handler later publishes that recorded node on a named event topic of the
 * work item. Nothing here changes the tree itself; the subscribers to those topics do that work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;

using DevExpress.XtraBars;
using DevExpress.Utils;

using Lorleno.Client.MyPredictor.Component.NavTreeList;

namespace Lorleno.Client.MyPredictor.Views.McdmView.McdmTreeList
{
    public class McdmMenuHelper : IMenuHelper
    {
        #region Local member variables

        WorkItem _workItem;
        readonly ImageCollection imageCollectionMenu;

        /// <summary>
        /// Holds the node last passed to ShowMenu or ActiveNode. The click handlers send whatever
        /// is stored here, so it stays null until one of those methods has run.
        /// </summary>
        IMcdmNodeInfo _mcdmNode;

        PopupMenu _popupMenuRoot;
        PopupMenu _popupMenuReport;

        BarButtonItem barButtonItem_View;
        BarButtonItem barButtonItem_Add;
        BarButtonItem barButtonItem_Delete;

        BarButtonItem barButtonItem_ExpandAll;
        BarButtonItem barButtonItem_CollapseAll;

        BarButtonItem barButtonItem_Duplicate;

        #endregion

        #region Constructor

        public McdmMenuHelper(WorkItem workItem, IContainer components, BarManager barMgr)
        {
            _workItem = workItem;

            // The order of insertion sets the indexes the buttons use: view 0, add 1, delete 2,
            // collapse 3, expand 4, copy 5, report 6. Inserting or reordering an image shifts
            // every later index.
            imageCollectionMenu = new ImageCollection(components);
            imageCollectionMenu.AddImage(Properties.Resources.view);
            imageCollectionMenu.AddImage(Properties.Resources.btnAdd);
            imageCollectionMenu.AddImage(Properties.Resources.btnDelete);
            imageCollectionMenu.AddImage(Properties.Resources.collapseAll);
            imageCollectionMenu.AddImage(Properties.Resources.expandAll);
            imageCollectionMenu.AddImage(Properties.Resources.btnCopy);
            imageCollectionMenu.AddImage(Properties.Resources.report);

            #region Initial menu component

            barButtonItem_View = new BarButtonItem();
            barButtonItem_View.Caption = "View";
            // The Ids are spaced by five, from 0 to 25, and none repeats.
            barButtonItem_View.Id = 0;
            barButtonItem_View.ImageIndex = 0;
            barButtonItem_View.ItemClick += new ItemClickEventHandler(barButtonItem_View_ItemClick);

            barButtonItem_Add = new BarButtonItem();
            barButtonItem_Add.Caption = "Add";
            barButtonItem_Add.Id = 5;
            barButtonItem_Add.ImageIndex = 1;
            barButtonItem_Add.ItemClick += new ItemClickEventHandler(barButtonItem_AddNew_ItemClick);

            barButtonItem_Delete = new BarButtonItem();
            barButtonItem_Delete.Caption = "Delete";
            barButtonItem_Delete.Id = 10;
            barButtonItem_Delete.ImageIndex = 2;
            barButtonItem_Delete.ItemClick += new ItemClickEventHandler(barButtonItem_Delete_ItemClick);

            barButtonItem_CollapseAll = new BarButtonItem();
            barButtonItem_CollapseAll.Caption = "Collapse All";
            barButtonItem_CollapseAll.Id = 15;
            barButtonItem_CollapseAll.ImageIndex = 3;
            barButtonItem_CollapseAll.ItemClick += new ItemClickEventHandler(barButtonItem_Collapse_ItemClick);

            barButtonItem_ExpandAll = new BarButtonItem();
            barButtonItem_ExpandAll.Caption = "Expand All";
            barButtonItem_ExpandAll.Id = 20;
            barButtonItem_ExpandAll.ImageIndex = 4;
            barButtonItem_ExpandAll.ItemClick += new ItemClickEventHandler(barButtonItem_ExpandAll_ItemClick);

            barButtonItem_Duplicate = new BarButtonItem();
            barButtonItem_Duplicate.Caption = "Duplicate";
            barButtonItem_Duplicate.Id = 25;
            barButtonItem_Duplicate.ImageIndex = 5;
            barButtonItem_Duplicate.ItemClick += new ItemClickEventHandler(barButtonItem_Duplicate_ItemClick);

            // The root menu lists View, Add, Expand All and Collapse All. The true argument starts
            // a new group, so a separator appears before Expand All.
            _popupMenuRoot = new PopupMenu(components);
            _popupMenuRoot.Manager = barMgr;
            _popupMenuRoot.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_View),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Add),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_ExpandAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_CollapseAll)});

            // The report menu shares the same View button object with the root menu, so a change
            // to that button's caption or handler shows in both menus.
            _popupMenuReport = new PopupMenu(components);
            _popupMenuReport.Manager = barMgr;
            _popupMenuReport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_View),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Delete),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Duplicate)});

            // Setting Images is what lets the ImageIndex values above resolve to pictures from
            // imageCollectionMenu.
            barMgr.Images = imageCollectionMenu;
            barMgr.Items.AddRange( 
                new BarItem[]{ 
                    barButtonItem_View, 
                    barButtonItem_Add, 
                    barButtonItem_Delete,
                    barButtonItem_ExpandAll,
                    barButtonItem_CollapseAll,
                    barButtonItem_Duplicate});

            #endregion
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Each of these handlers wraps the recorded node in EventArgs and fires its topic with
        /// WorkItem scope. The topic strings must match the subscribers' strings exactly.
        /// </summary>
        void barButtonItem_Duplicate_ItemClick(object sender, ItemClickEventArgs e)
        {
            _workItem.EventTopics["Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListDuplicate"].Fire(
                this,
                new Infrastructure.Interface.EventArgs<IMcdmNodeInfo>(_mcdmNode),
                _workItem,
                PublicationScope.WorkItem);
        }

        void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            _workItem.EventTopics["Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListRemove"].Fire(
                this,
                new Infrastructure.Interface.EventArgs<IMcdmNodeInfo>(_mcdmNode),
                _workItem,
                PublicationScope.WorkItem);
        }

        void barButtonItem_ExpandAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            _workItem.EventTopics["Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListExpandAll"].Fire(
                this,
                new Infrastructure.Interface.EventArgs<IMcdmNodeInfo>(_mcdmNode),
                _workItem,
                PublicationScope.WorkItem);
        }

        void barButtonItem_Collapse_ItemClick(object sender, ItemClickEventArgs e)
        {
            _workItem.EventTopics["Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListCollapseAll"].Fire(
                this,
                new Infrastructure.Interface.EventArgs<IMcdmNodeInfo>(_mcdmNode),
                _workItem,
                PublicationScope.WorkItem);
        }

        void barButtonItem_AddNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            _workItem.EventTopics["Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListAdd"].Fire(
                this,
                new Infrastructure.Interface.EventArgs<IMcdmNodeInfo>(_mcdmNode),
                _workItem,
                PublicationScope.WorkItem);
        }

        /// <summary>
        /// View uses ViewMcdmEventArg instead of the plain wrapper and fires the same topic as
        /// ActiveNode. It ignores any IsOk value set by a subscriber.
        /// </summary>
        void barButtonItem_View_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ea = new ViewMcdmEventArg(_mcdmNode);
            _workItem.EventTopics["Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListView"].Fire(
                this,
                ea,
                _workItem,
                PublicationScope.WorkItem);
        }

        #endregion

        #region Implement of IMenuHelper

        /// <summary>
        /// Records the node, then opens the popup that matches its kind at the given point.
        /// </summary>
        public void ShowMenu(BaseNodeViewModel node, Point position)
        {
            // This is a direct cast, so a node that is not an IMcdmNodeInfo throws
            // InvalidCastException here.
            _mcdmNode = (IMcdmNodeInfo)node;

            // Node kinds other than Root and Report show no menu, but _mcdmNode is still
            // overwritten.
            switch (_mcdmNode.NodeType)
            {
                case NodeType.Root:
                    _popupMenuRoot.ShowPopup(position);
                    break;
                case NodeType.Report:
                    _popupMenuReport.ShowPopup(position);
                    break;
            }
        }

        /// <summary>
        /// Selecting a node fires the view topic and returns IsOk, which stays false unless a
        /// subscriber sets it to true.
        /// </summary>
        public bool ActiveNode(BaseNodeViewModel node)
        {
            _mcdmNode = (IMcdmNodeInfo)node;

            var ea = new ViewMcdmEventArg(_mcdmNode);
            _workItem.EventTopics["Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListView"].Fire(
                this,
                ea,
                _workItem,
                PublicationScope.WorkItem);

            return ea.IsOk;
        }
        #endregion

        #region Mcdm event arg

        /// <summary>
        /// Carries the node to view, plus a flag that subscribers may set. ActiveNode returns that
        /// flag to its caller.
        /// </summary>
        public class ViewMcdmEventArg : EventArgs
        {
            #region Public members

            public IMcdmNodeInfo McdmNodeInfo { get; set; }
            public bool IsOk { get; set; } 

            #endregion

            #region Constructor
            
            public ViewMcdmEventArg(IMcdmNodeInfo nodeInfo)
            {
                McdmNodeInfo = nodeInfo;
            }
            #endregion
        }
        #endregion
    }
}
