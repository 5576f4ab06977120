/*
 * Presenter for the MCDM section page, driven by event-broker topics from the tree list and the
 * main window. OnInit has to run before the other handlers: it creates one section view per root
 * type, a shared data processor (also registered in MainContainer) and a navigation tree that
 * holds one group root node with one Report node per loaded IMcdmModel. Tree actions (view, add,
 * duplicate, remove) first settle pending edits through validateAndSave, then open a record with
 * doOpen. doOpen loads the record through the shared processor and shows the matching section in
 * the McdmSectionSpace workspace. _currentRoot tracks the open section, and doClose releases the
 * workspace, tree, views and processor and sets _isClosed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor.Component.NavTreeList;
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Lorleno.Client.MyPredictor.Component.Sections.Root;
using Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor;
using Lorleno.Client.MyPredictor.DataExchange;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Interface.Constants;
using Lorleno.Client.MyPredictor.Interface.EventArguments;
using Lorleno.Client.MyPredictor.Views.Components;
using Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView;
using Lorleno.Client.MyPredictor.Views.MainView.InfoPanel;
using Lorleno.Client.MyPredictor.Views.MainView.InfoPanel.DataObjects;
using Lorleno.Client.MyPredictor.Views.EmptySection;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage;
using Lorleno.Client.MyPredictor.Views.McdmView.McdmTreeList;
using static Lorleno.Client.MyPredictor.Views.McdmView.McdmTreeList.McdmMenuHelper;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Data.DataAccess;
using Lorleno.Common.Extension;
using Lorleno.Common.Helper;
using Lorleno.Common.CException;
using Lorleno.Infrastructure.Interface;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using InfrastructureEventTopicNames = Lorleno.Infrastructure.Interface.Constants.EventTopicNames;
using InfrastructureWorkspaceNames = Lorleno.Infrastructure.Interface.Constants.WorkspaceNames;

namespace Lorleno.Client.MyPredictor.Views.McdmView
{
    /// <summary>
    /// MCDM view is the the section page in McdmSection front, it work follow McdmTreeList.
    /// McdmTreeList is a tree list structure, it can manage several different kind of objects.
    /// Each object response a data to open a view to show a MCDM detail.
    /// MCDM view also maintain a workspace for that, each of its page content will been added to the work space, and displayed
    /// in the right hand side work place. To save the memory, the page content only been opened once when openning page,
    /// and has been closed while open another page.
    /// </summary>
    public class McdmViewPresenter : Presenter<IMcdmView>
    {
        /// <summary>
        /// One reusable section instance per RootType (Empty, MCDM, MCDM_Group), filled by addViews
        /// and closed and nulled by clearRootMap; getView hands out these instances rather than
        /// creating new ones.
        /// </summary>
        private IDictionary<RootType, IRoot> _rootMap;

        /// <summary>
        /// Fetched in OnInit and set to null by doClose, so the collapse and expand handlers fetch
        /// it again before use.
        /// </summary>
        private INavTreeListService _navTreeService;
        private IDataComponentFacade _dataComponentFactory;
        /// <summary>
        /// Shared processor for the section being shown; its HasChanges drives the save and revert
        /// prompts. add, duplicate, delete and createTreeList use their own short-lived processors
        /// instead.
        /// </summary>
        private IMyPredictorDataAccessProcessor _dataProcessorMain;
        /// <summary>
        /// Null before the first open and after doClose; validateAndSave treats a null root as
        /// nothing to save.
        /// </summary>
        private IRoot _currentRoot;
        private bool _isClosed;
        private IDetailedSectionInfo _mainViewInfo;
        /// <summary>
        /// Id of the group root node built in createTreeList; OnShowView opens it when no section
        /// is open yet.
        /// </summary>
        private Guid _rootNodeId;

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Starting as closed makes the first OnInit skip doClose, and makes tryClose return
            // true before any init.
            _isClosed = true;
            _mainViewInfo = new DetailedSectionInfo();
            changeWorkspaceBackcolor();
        }

        private void clearView(IRoot root)
        {
            // Puts the outgoing section back into the Loading state and gives it a new MockMcdm or
            // MockMcdmGroup by type; an Empty root only gets the Loading state.
            root.AddSectionState(SectionState.Loading);

            switch (root.RootInfo.Type)
            {
                case RootType.MCDM:
                    root.LoadData(new MockMcdm());
                    break;
                case RootType.MCDM_Group:
                    root.LoadData(new MockMcdmGroup());
                    break;
            }
        }

        private void addViews()
        {
            //clear first
            clearRootMap();

            //add to set
            _rootMap = new Dictionary<RootType, IRoot>();
            // Each view is created through WorkItem.SmartParts, so clearRootMap's Close calls are
            // what release them.
            _rootMap.Add(RootType.Empty, (IRoot)WorkItem.SmartParts.AddNew<EmptySection.EmptySection>());
            _rootMap.Add(RootType.MCDM, WorkItem.SmartParts.AddNew<Views.McdmSection.McdmSection>());
            _rootMap.Add(RootType.MCDM_Group, WorkItem.SmartParts.AddNew<Views.McdmGroupSection.McdmGroupSection>());

            //set state
            foreach (IRoot root in _rootMap.Values)
            {
                // Every section starts in Loading; doOpen removes that state only from the section
                // it opens.
                root.AddSectionState(SectionState.Loading);
                UtilView.SetFormDefaultStyle(root as Control);
            }
        }

        private IRoot getView(RootType type)
        {
            // Requires addViews to have run; a type with no entry in the map raises
            // KeyNotFoundException.
            var root = _rootMap[type];
            root.InitView();
            return root;
        }

        public IDetailedSectionInfo MainViewInfo
        {
            get
            {
                // Rebuilt on every read from the open section, so a section must be open when this
                // is read.
                var root = _currentRoot;
                _mainViewInfo = new DetailedSectionInfo();
                _mainViewInfo.Name = root.SectionDesc.Name;
                _mainViewInfo.Description = root.SectionDesc.Description;
                _mainViewInfo.Type = root.RootInfo.Type.GetDisplayName();
                return _mainViewInfo;
            }
        }

        public override void OnCloseView()
        {
            // Tear down this presenter's state before the base close logic runs.
            doClose();
            base.OnCloseView();
        }

        #region Event Handling

        [EventSubscription(EventTopicNames.McdmViewInit)]
        public void OnInit(object sender, EventArgs e)
        {
            GlobalLogger.WriteInfo("myPredictor loading McdmView.");

            //if not closed, do close logic first.
            if (!_isClosed)
            {
                // On a repeated init the previous views, tree and processor are released first so
                // none are held twice.
                doClose();
            }
            _isClosed = false;

            //Init common field
            _dataComponentFactory = MainContainer.Instance.Services.Get<IDataComponentFacade>();
            _navTreeService = MainContainer.Instance.Services.Get<INavTreeListService>();
            //end

            //add views
            addViews();

            //add data processor
            _dataProcessorMain = _dataComponentFactory.CreateDataAccessProcessor();
            // The view re-checks its state whenever the shared processor reports a state change.
            _dataProcessorMain.OnStateChanged += View.CheckState;
            // Published under McdmDataProcessor so other components reach the same processor;
            // doClose removes the entry again.
            MainContainer.Instance.Items.Add(CachedItemNames.McdmDataProcessor, _dataProcessorMain, false);

            //Create tree list
            var tree = createTreeList();
            _navTreeService.SetTreeList(tree);
            
            //expand all
            _navTreeService.ExpandAll();
        }

        [EventSubscription(EventTopicNames.ShowMcdmView)]
        public void OnShowView(object sender, EventArgs args)
        {
            // The main display workspace is cleared and shows this view on every show event.
            GuiHelper.CleanWorkspace(WorkItem.Workspaces[InfrastructureWorkspaceNames.MainDisplayWorkspace]);
            WorkItem.Workspaces[InfrastructureWorkspaceNames.MainDisplayWorkspace].Show(View);
            if (_currentRoot != null)
            {
                // A section already open stays as it is; only the first show opens the group root
                // node.
                return;
            }
            // getSectionData returns null for MCDM_Group, so the group section is loaded with null
            // data and doOpen leaves its SectionDesc unchanged.
            view(_rootNodeId, RootType.MCDM_Group);
        }

        [EventSubscription(EventTopicNames.McdmViewAskClose)]
        public void OnTryClose(object sender, CloseMainViewEventArg args)
        {
            // The close is cancelled when validation fails or the user picks Cancel in the save
            // prompt.
            args.IsCancel = !tryClose(_currentRoot);
        }

        [EventSubscription(EventTopicNames.McdmViewAskSave)]
        public void OnTrySave(object sender, SaveMainViewEventArg args)
        {
            var state = validateAndSave(_currentRoot);
            // Saved and Pass both let the caller go on; only Cancel stops it.
            args.IsCancel = state == ValidationState.Cancel;
        }

        [EventSubscription(EventTopicNames.PreferenceChanged)]
        public void OnPreferenceChanged(object sender, EventArgs e)
        {
            changeWorkspaceBackcolor();
        }

        [EventSubscription(InfrastructureEventTopicNames.McdmTreeListCollapseAll)]
        public void OnCollapseAll(object sender, EventArgs e)
        {
            // Fetched again because doClose may have set the field to null.
            _navTreeService = MainContainer.Instance.Services.Get<INavTreeListService>();
            _navTreeService.CollapseAll();
        }

        [EventSubscription(InfrastructureEventTopicNames.McdmTreeListExpandAll)]
        public void OnExpandAll(object sender, EventArgs e)
        {
            _navTreeService = MainContainer.Instance.Services.Get<INavTreeListService>();
            _navTreeService.ExpandAll();
        }
        #endregion

        #region call back method

        public void Save()
        {
            // isNeedConfirm false skips the dialog and treats the answer as Yes, so pending
            // changes are saved directly after validation passes.
            validateAndSave(_currentRoot, false);
        }

        public void Revert()
        {
            // With no pending changes there is nothing to discard, so no prompt is shown.
            if (!_dataProcessorMain.HasChanges())
            {
                return;
            }
            var dialogHelper = new XtraMessageBoxHelper(MessageBoxButtonTypes.OK | MessageBoxButtonTypes.Cancel);
            dialogHelper.LoadData("This will discard all the changes you've made to this section. Continue ?");
            dialogHelper.Show();
            if (dialogHelper.GetReturnType() == MessageBoxButtonTypes.Cancel)
            {
                return;
            }
            // revert clears the processor cache and reloads the open record into the same section.
            revert(_currentRoot);
        }

        public void Remove()
        {
            // delete accepts only RootType.MCDM; any other type of the open section raises
            // CNoMatchException.
            delete(_currentRoot.RootInfo.Id, _currentRoot.RootInfo.Type);
        }

        #endregion

        #region Events Absorber on Tree View

        [EventSubscription(InfrastructureEventTopicNames.McdmTreeListDuplicate)]
        public void AskDuplicateHandler(object sender, EventArgs<IMcdmNodeInfo> args)
        {
            try
            {
                IMcdmNodeInfo data = args.Data;
                duplicate(data.ParentContentOid, data.ContentOid, data.NodeType.GetRootType());
            }
            catch (Exception ex)
            {
                // DealWithFailure shows the error and then switches to the Empty section.
                DealWithFailure("Duplicate section failed.", ex);
            }
        }

        [EventSubscription(InfrastructureEventTopicNames.McdmTreeListAdd)]
        public void AskAddNodeHandler(object sender, EventArgs<IMcdmNodeInfo> args)
        {
            try
            {
                IMcdmNodeInfo data = args.Data;
                // The clicked node's ContentOid becomes the parent of the new node; add accepts
                // only a group node and opens the new record as MCDM.
                add(data.ContentOid, data.NodeType.GetRootType());
            }
            catch (Exception ex)
            {
                DealWithFailure("Add new section failed.", ex);
            }
        }

        [EventSubscription(InfrastructureEventTopicNames.McdmTreeListRemove)]
        public void AskRemoveNodeHandler(object sender, EventArgs<IMcdmNodeInfo> args)
        {
            try
            {
                var data = args.Data;
                delete(data.ContentOid, data.NodeType.GetRootType());
            }
            catch (Exception ex)
            {
                DealWithFailure("Remove section failed.", ex);
            }
        }

        [EventSubscription(InfrastructureEventTopicNames.McdmTreeListView)]
        public void AskViewNodeHandler(object sender, ViewMcdmEventArg args)
        {
            try
            {
                var data = args.McdmNodeInfo;
                // IsOk is false when the node is already open or the user cancels the save prompt,
                // true once the section is opened.
                args.IsOk = view(data.ContentOid, data.NodeType.GetRootType());
            }
            catch (Exception ex)
            {
                DealWithFailure("Open section failed.", ex);
                args.IsOk = false;
            }
        }



        #endregion

        #region private methods

        private IEnumerable<BaseNodeViewModel> createTreeList()
        {
            // The root node comes first, then the reports in the order Load returns them; the
            // processor is disposed when the using block ends.
            var result = new List<BaseNodeViewModel>();

            using (var processor = _dataComponentFactory.CreateDataAccessProcessor())
            {
                //Add Root
                var rootId = GuidHelper.NewGuid;
                // A new Guid per build, so each OnInit makes a new root node id.
                _rootNodeId = rootId;
                var rootVm = new McdmNodeViewModel(GuidHelper.EmptyGuid, rootId, NodeType.Root, _navTreeService.ImageIndexHelper, "MCDM Group",
                    "Contains all MCDM reports.");
                result.Add(rootVm);

                //Add Module
                var modelList = processor.Load<IMcdmModel>();
                foreach (var mcdm in modelList)
                {
                    // Every report is parented to the root node, giving a tree only two levels
                    // deep.
                    var vm = new McdmNodeViewModel(rootVm.Id, mcdm.Oid, NodeType.Report, _navTreeService.ImageIndexHelper, mcdm.ShortDescription, mcdm.LongDescription);
                    result.Add(vm);
                }
            }
            return result;
        }

        /// <summary>
        /// Example: Add on the group node arrives as MCDM_Group; the user enters a short
        /// description, a new IMcdmModel is saved, opened as MCDM, added under parentOid and
        /// selected.
        /// </summary>
        private void add(Guid parentOid, RootType type)
        {
            // Pending edits of the open section are settled before leaving it; Cancel aborts with
            // nothing created.
            if (validateAndSave(_currentRoot) == ValidationState.Cancel)
            {
                return;
            }
            GlobalLogger.WriteInfo("myPredictor adding section.");

            Guid newOid;
            RootType nilRootType = RootType.Empty;
            if (type == RootType.MCDM_Group)
            {
                nilRootType = RootType.MCDM;
                //Check text
                string typeDesc = type.GetDisplayName();
                var lineRecordEditorModel = new LineRecordEditorModel(typeDesc, string.Empty);
                // Closing the editor without OK aborts before any record is created.
                if (!editLineRecord(lineRecordEditorModel, "Add " + typeDesc))
                {
                    return;
                }

                using (var processor = _dataComponentFactory.CreateDataAccessProcessor())
                {
                    var newModule = processor.Create<IMcdmModel>();
                    newModule.ShortDescription = lineRecordEditorModel.ShortDescription;
                    // Saved in its own processor before doOpen, which loads the record by Oid
                    // through the shared processor.
                    processor.Save();
                    newOid = newModule.Oid;
                }
            }
            else
            {
                // Any type other than MCDM_Group raises CNoMatchException, which the tree handler
                // reports through DealWithFailure.
                throw new CNoMatchException("type");
            }

            doOpen(newOid, nilRootType);
            // The tree node is added before setViewAfterOpening selects it by id.
            setViewAfterAddingNew(_currentRoot, parentOid);
            setViewAfterOpening(_currentRoot);
        }

        private void duplicate(Guid parentOid, Guid sourceOid, RootType type)
        {
            if (validateAndSave(_currentRoot) == ValidationState.Cancel)
            {
                return;
            }
            GlobalLogger.WriteInfo("myPredictor duplicating section.");

            Guid newOid;
            if (type == RootType.MCDM)
            {
                using (var processor = _dataComponentFactory.CreateDataAccessProcessor())
                {
                    // getSectionData uses First, so a missing source raises an exception rather
                    // than returning null.
                    var source = getSectionData(RootType.MCDM, sourceOid, processor) as IMcdmModel;

                    //Check text
                    string typeDesc = type.GetDisplayName();
                    // Example: a source named Sales is offered as Copy of Sales, and the user may
                    // edit the name.
                    var lineRecordEditorModel = new LineRecordEditorModel(typeDesc, "Copy of " + source.ShortDescription);
                    if (!editLineRecord(lineRecordEditorModel, "Duplicate " + typeDesc))
                    {
                        // Returning inside the using block disposes the processor with nothing
                        // created.
                        return;
                    }

                    var newModule = processor.Create<IMcdmModel>();
                    // The source's content is copied into the new record, then its name is
                    // overwritten with the edited description.
                    ObjectCopyExtension.DeepDuplicate(newModule, source);
                    newModule.ShortDescription = lineRecordEditorModel.ShortDescription;
                    processor.Save();
                    newOid = newModule.Oid;
                }
            }
            else
            {
                // Only MCDM reports can be duplicated; other types raise CNoMatchException.
                throw new CNoMatchException("type");
            }

            doOpen(newOid, type);
            setViewAfterAddingNew(_currentRoot, parentOid);
            setViewAfterOpening(_currentRoot);
        }

        private void delete(Guid sourceId, RootType type)
        {
            var dialogHelper = new XtraMessageBoxHelper(MessageBoxButtonTypes.OK | MessageBoxButtonTypes.Cancel);
            dialogHelper.LoadData("This will permanently remove this record. Continue?");
            dialogHelper.Show();
            // Nothing is removed when the user cancels.
            if (dialogHelper.GetReturnType() == MessageBoxButtonTypes.Cancel)
            {
                return;
            }

            GlobalLogger.WriteInfo("myPredictor deleting section.");
            //Move to empty view
            if (_currentRoot.RootInfo.Type != RootType.Empty && sourceId == _currentRoot.RootInfo.Id)
            {
                // When the record being deleted is the one on screen, the Empty section is opened
                // first so the deleted record is no longer shown.
                openEmptyView();
            }

            if (type == RootType.MCDM)
            {
                using (var processor = _dataComponentFactory.CreateDataAccessProcessor())
                { 
                    var obj = getSectionData(type, sourceId, processor) as IMcdmModel;
                    if (obj != null)
                    {
                        // The deletion is written by the following Save of this short-lived
                        // processor.
                        obj.Delete();
                    }
                    processor.Save();
                }
            }
            else
            {
                // Only MCDM reports can be deleted; other types raise CNoMatchException before the
                // tree is touched.
                throw new CNoMatchException("type");
            }

            // The tree node is removed only after the delete has been saved.
            setViewAfterRemoving(sourceId);
        }


        private bool view(Guid sourceId, RootType type)
        {
            // Selecting the node already open does not reload it.
            if (_currentRoot != null && sourceId == _currentRoot.RootInfo.Id)
            {
                return false;
            }

            if (validateAndSave(_currentRoot) == ValidationState.Cancel)
            {
                return false;
            }

            // Opening only happens after the old section is saved, passed or discarded.
            doOpen(sourceId, type);
            setViewAfterOpening(_currentRoot);
            return true;
        }

        private void revert(IRoot root)
        {
            GlobalLogger.WriteInfo(string.Format("myPredictor revert section : {0} - {1}", root.RootInfo.Type, root.RootInfo.Id));

            try
            {
                StaticProgressBarTool.Show("Reloading data...");
                // Clearing the cache first makes the reload read stored data instead of the edited
                // copy.
                _dataProcessorMain.ClearCache();
                var source = getSectionData(root.RootInfo.Type, root.RootInfo.Id, _dataProcessorMain);
                root.LoadData(source);
            }
            finally
            {
                // The progress bar is closed even when reloading fails.
                StaticProgressBarTool.Close();
            }

        }

        /// <summary>
        /// Ask user save the page if there is any changes
        /// </summary>
        /// <returns></returns>
        private bool tryClose(IRoot root)
        {
            // Before init or after a close there is nothing to save or release.
            if (_isClosed)
            {
                return true;
            }
            if (validateAndSave(root) == ValidationState.Cancel)
            {
                return false;
            }
            // Reached only after the user saved or discarded, so the section can be released.
            doClose();
            return true;
        }

        private void setInfoPanelData(IRoot root)
        {
            // The info panel is hidden for the Empty section and refreshed for the other types.
            if (root.RootInfo.Type != RootType.Empty)
            {
                View.IsInfoPanelVisiable = true;
                View.ChangeInfoPanelData();
            }
            else
            {
                View.IsInfoPanelVisiable = false;
            }
        }

        private void setEditPanelButtons(IRoot root)
        {
            // The Empty type has no case, so the buttons keep whatever state the previous section
            // set.
            switch (root.RootInfo.Type)
            {
                case RootType.MCDM:
                    View.EnableButtons(ControlButtonTypes.All);
                    break;
                case RootType.MCDM_Group:
                    View.EnableButtons(ControlButtonTypes.None);
                    break;
            }
        }

        private void setViewAfterOpening(IRoot root)
        {
            setInfoPanelData(root);

            setEditPanelButtons(root);

            var id = root.RootInfo.Id;
            // The whole tree is expanded before the opened node is selected by its id.
            _navTreeService.ExpandAll();
            _navTreeService.SeletNode(id);
        }

        private void setViewAfterSaving(IRoot root)
        {
            var id = root.RootInfo.Id;
            var name = root.SectionDesc.Name;
            var desc = root.SectionDesc.Description;
            // Refreshes the tree node's name and description from the saved section.
            _navTreeService.SetNodeName(id, name, desc);
        }

        private void setViewAfterAddingNew(IRoot root, Guid parentId)
        {
            // The new node is always a Report, whatever node it is added under.
            var vm = new McdmNodeViewModel(parentId, root.RootInfo.Id, NodeType.Report, _navTreeService.ImageIndexHelper, root.SectionDesc.Name,
                root.SectionDesc.Description);
            _navTreeService.AddNode(vm);
        }

        private void setViewAfterRemoving(Guid id)
        {
            _navTreeService.RemoveNode(id);
        }

        private void doOpen(Guid id, RootType type)
        {
            GlobalLogger.WriteInfo(string.Format("myPredictor viewing section."));
            //clean work space
            GuiHelper.CleanWorkspace(WorkItem.Workspaces[WorkspaceNames.McdmSectionSpace]);

            //before set redaer reset hte back view
            if (_currentRoot != null)
            {
                // The outgoing section is reset before getView may hand out the same instance
                // again.
                clearView(_currentRoot);
            }

            //set reader
            _currentRoot = getView(type);

            //load data
            _dataProcessorMain.ClearCache();
            var data = getSectionData(type, id, _dataProcessorMain);
            var bData = data as IBaseObject;
            // Only data that is an IBaseObject updates SectionDesc; null data for the group or
            // Empty type keeps the previous one.
            if (bData != null)
            {
                var rootSectonDesc = new RootSectionDesc(bData);
                _currentRoot.SectionDesc = rootSectonDesc;
                GlobalLogger.WriteInfo(string.Format("myPredictor opening section : {0} - {1}", _currentRoot.RootInfo.Type, _currentRoot.RootInfo.Id));
            }
            // RootInfo is set even when the data is null, e.g. the Empty section opens with an
            // empty Guid.
            _currentRoot.RootInfo = new RootInfo(id, type);
            _currentRoot.LoadData(data);

            //finish loading
            _currentRoot.RemoveSectionState(SectionState.Loading);
            WorkItem.Workspaces[WorkspaceNames.McdmSectionSpace].Show(_currentRoot);
        }

        private void doClose()
        {
            //Clear work space
            GlobalLogger.WriteInfo(string.Format("myPredictor MCDM view closing."));
            // The null checks below let doClose run whether or not OnInit created each part, and a
            // second call finds them already released.
            GuiHelper.CleanWorkspace(WorkItem.Workspaces[WorkspaceNames.McdmSectionSpace]);

            //clear form content
            if (_navTreeService != null)
            {
                _navTreeService.SetTreeList(new List<BaseNodeViewModel>());
                _navTreeService = null;
            }

            _currentRoot = null;
            clearRootMap();

            if (_dataProcessorMain != null)
            {
                _dataProcessorMain.Dispose();
                _dataProcessorMain = null;
            }

            // Removes the processor entry that OnInit published.
            MainContainer.Instance.Items.Remove(CachedItemNames.McdmDataProcessor);
            _dataComponentFactory = null;
            _isClosed = true;
        }

        /// <summary>
        /// Trace: null root gives Pass; failed validation gives Cancel; no changes gives Pass;
        /// otherwise Yes saves and gives Saved, No reverts and gives Pass, Cancel gives Cancel.
        /// </summary>
        private ValidationState validateAndSave(IRoot root, bool isNeedConfirm = true)
        {
            //check null
            if (root == null)
            {
                return ValidationState.Pass;
            }

            //check validation
            if (!root.FinalizeValidation())
            {
                return ValidationState.Cancel;
            }

            //check changes
            if (!_dataProcessorMain.HasChanges())
            {
                return ValidationState.Pass;
            }

            //show save dialog
            var result = MessageBoxButtonTypes.Yes;
            if (isNeedConfirm)
            {
                var dialogHelper = new XtraMessageBoxHelper(MessageBoxButtonTypes.YesNo | MessageBoxButtonTypes.Cancel);
                dialogHelper.LoadData("Several changes have been made to this file. Save them ?");
                dialogHelper.Show();
                result = dialogHelper.GetReturnType();
            }

            //save the file if it has changes
            GlobalLogger.WriteInfo(string.Format("myPredictor save section : {0} - {1}", root.RootInfo.Type, root.RootInfo.Id));
            ValidationState finalState = ValidationState.Cancel;
            switch (result)
            {
                case MessageBoxButtonTypes.Yes:
                    try
                    {
                        StaticProgressBarTool.Show("Saving data ...");
                        _dataProcessorMain.Save();
                    }
                    finally
                    {
                        // The progress bar is closed even when saving fails; the tree and info
                        // panel are updated only after a save that did not throw.
                        StaticProgressBarTool.Close();
                    }

                    setViewAfterSaving(root);
                    setInfoPanelData(root);

                    finalState = ValidationState.Saved;
                    break;
                case MessageBoxButtonTypes.No:
                    // Answering No discards the edits by reloading the stored data.
                    revert(root);
                    finalState = ValidationState.Pass;
                    break;
                case MessageBoxButtonTypes.Cancel:
                    finalState = ValidationState.Cancel;
                    break;
                default:
                    // Any other dialog result raises CNoMatchException.
                    throw new CNoMatchException("Dialog Result");
            }

            return finalState;
        }

        private void clearRootMap()
        {
            // Every section is closed and the map set to null, so getView fails until addViews
            // builds the map again.
            if (_rootMap != null)
            {
                foreach (var root in _rootMap.Values)
                {
                    root.Close();
                }
                _rootMap.Clear();
                _rootMap = null;
            }
        }

        object getSectionData(RootType type, Guid oid, IMyPredictorDataAccessProcessor processor)
        {
            object data = null;
            switch (type)
            {
                case RootType.MCDM:
                    // Filters by Oid in a query string; First raises InvalidOperationException
                    // when no row matches.
                    data = processor.Load<IMcdmModel>(string.Format("Oid = '{0}'", oid)).First();
                    break;
                case RootType.MCDM_Group:
                    // Group and any other type have no backing data and return null.
                    data = null;
                    break;
                default:
                    break;
            }
            return data;
        }

        private void openEmptyView()
        {
            // Opens the Empty section with an empty Guid without asking about pending changes.
            doOpen(GuidHelper.EmptyGuid, RootType.Empty);
            setViewAfterOpening(_currentRoot);
        }

        private bool editLineRecord(LineRecordEditorModel model, string title)
        {
            var editor = new LineRecordEditor();
            editor.LoadData(model);
            var helper = new LineRecordEditorHelper(editor, title);
            helper.Show();
            // The caller reads ShortDescription back from the same model it passed in, after the
            // editor filled it.
            return helper.IsOk();
        }

        #endregion

        public void DealWithFailure(string msg, Exception ex)
        {
            GlobalMessageBox.Show(msg, ex);

            // After any failed tree action the Empty section is shown instead.
            openEmptyView();
        }

        private void changeWorkspaceBackcolor()
        {
            // Uses the Control color of the current DevExpress skin; runs when the view is set and
            // on each preference change.
            var skin = CommonSkins.GetSkin(UserLookAndFeel.Default);
            Color backColor = skin.Colors.GetColor(CommonColors.Control);

            View.ChangeDeckWorkSpaceBackColor(backColor);
        }

        #region Local Enum
        /// <summary>
        /// Result of validateAndSave: Saved after a save, Pass when there was nothing to save or
        /// the changes were discarded, Cancel stops the calling action.
        /// </summary>
        private enum ValidationState
        {
            Saved,
            Pass,
            Cancel
        }
        #endregion
    }
}
