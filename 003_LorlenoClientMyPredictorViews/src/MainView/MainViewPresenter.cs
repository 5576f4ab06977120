/*
 * Runs the main editing screen for one open portfolio file, which holds templates, and each
 * template holds data, model and strategy sections. OnInit takes a data component facade, creates
 * the long-lived main processor, builds one shared view per section type and fills the navigation
 * tree. After that, tree events and menu commands go through view, addSection, duplicateSection,
 * delete and the import and integration handlers. Most of these first call validateAndSave on the
 * section on screen, then work and save in a short-lived processor, then call doOpen to read and
 * show the result through the main processor. The fields _currentRoot, _rootMap,
 * _dataProcessorMain and _dataComponentFactory are shared by all of these paths, and selectednode
 * is mirrored to ModuleController. OnViewSet must run before OnInit, and doClose releases
 * everything and sets _isClosed, which tryClose checks first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.Common.Comparer;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Lorleno.Client.MyPredictor.Component.Sections.Root;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Data.MockEntity;
using Lorleno.Client.MyPredictor.DataExchange;
using Lorleno.Client.MyPredictor.Esri;
using Lorleno.Client.MyPredictor.Interface;
using Lorleno.Client.MyPredictor.Interface.Constants;
using Lorleno.Client.MyPredictor.Interface.EventArguments;
using Lorleno.Client.MyPredictor.Interface.Services;
using Lorleno.Client.MyPredictor.OpenSpatial;
using Lorleno.Client.MyPredictor.ProjectExport;
using Lorleno.Client.MyPredictor.TechOne;
using Lorleno.Client.MyPredictor.Views.Components;
using Lorleno.Client.MyPredictor.Views.Components.CreateTemplate;
using Lorleno.Client.MyPredictor.Views.Components.CreateTemplate.DataObjects;
using Lorleno.Client.MyPredictor.Views.DataSection.AddDataWizard;
using Lorleno.Client.MyPredictor.Views.EmptySection;
using Lorleno.Client.MyPredictor.Views.Import.Ppf;
using Lorleno.Client.MyPredictor.Views.Integration;
using Lorleno.Client.MyPredictor.Views.MainView.InfoPanel;
using Lorleno.Client.MyPredictor.Views.MainView.InfoPanel.DataObjects;
using Lorleno.Client.MyPredictor.Views.ModelSection;
using Lorleno.Client.MyPredictor.Views.NavGroup;
using Lorleno.Client.MyPredictor.Views.NavGroup.CustomizedTreeList;
using Lorleno.Client.MyPredictor.Views.PortfolioSection;
using Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus;
using Lorleno.Client.MyPredictor.Views.StrategySection;
using Lorleno.Client.MyPredictor.Views.TemplateSection;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Component;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.CustomProfiles;
using Lorleno.Common.Data.DataAccess;
using Lorleno.Common.Extension;
using Lorleno.Common.Helper;
using Lorleno.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using ProductMode = Lorleno.Infrastructure.Interface.Constants.ProductMode;

namespace Lorleno.Client.MyPredictor.Views.MainView
{
  /// <summary>
  /// This creates the application view with this workspace. This may create some
  /// views as needed (or dispose some views) to display data; however, the principle domain object should 
  /// reside in a business layer or a manager (or some other place). It just represents the abstract information to users
  /// rather than a visual element.
  /// </summary>
  public class MainViewPresenter : Lorleno.Infrastructure.Interface.Presenter<IMainView>
  {
    #region Activity Fields

    /// <summary>
    /// Backing field for the tree node last selected. The command handlers read it, and its only
    /// writer is the property below.
    /// </summary>
    private RootChainRecord _selectednode;
    /// <summary>
    /// The setter also writes the same record to ModuleController.selectednode, so both always hold
    /// the same node. Assign through this property, not the field, or the two drift apart.
    /// </summary>
    private RootChainRecord selectednode
    {
      get { return _selectednode; }
      set { _selectednode = value; ModuleController.selectednode = value; }
    }

    /// <summary>
    /// The command handlers use this as a guard: until a NavTreeSelect event or OnInit has set a
    /// node, they return silently and show no message.
    /// </summary>
    private bool IsSelectedNodeEmpty()
    {
      return selectednode == null;
    }

    private void ClearSelectedNode()
    {
      selectednode = null;
    }

    /// <summary>
    /// Holds one view instance per RootType. addViews creates it, and clearRootMap closes the views
    /// and sets it to null, so getView cannot be used between doClose and the next OnInit.
    /// </summary>
    private IDictionary<RootType, IRoot> _rootMap;

    private INavTreeService _navTreeService;
    private GroupReportHelper _reportHelper;

    /// <summary>
    /// Holds the unsaved edits of the section on screen. Its HasChanges drives validateAndSave and
    /// Revert. Other operations work in their own short-lived processors from the same facade, and
    /// then doOpen clears this processor's cache before reading.
    /// </summary>
    private IMyPredictorDataAccessProcessor _dataProcessorMain; //Global object. Should create once, dispose at the end of the program

    private IDataComponentFacade _dataComponentFactory; //Global object. Should create once, dispose at the end of the program

    /// <summary>
    /// The section view on screen. It is null before the first open and after doClose, and
    /// validateAndSave treats null as Pass, so callers need no separate check.
    /// </summary>
    private IRoot _currentRoot;

    /// <summary>
    /// Starts true in OnViewSet, so the first OnInit skips doClose. OnInit sets it to false, and
    /// doClose sets it back to true. While it is true, tryClose returns true at once with no
    /// prompt.
    /// </summary>
    private bool _isClosed;

    // The data displaied on the infor panel.
    private IDetailedSectionInfo _mainViewInfo;

    // The data displaied on the infor panel.
    public IDetailedSectionInfo MainViewInfo
    {
      // Each read rebuilds the shared _mainViewInfo object from _currentRoot and its tree chain,
      // so this must not be read while no section is open. Path is not touched here and keeps the
      // value set in OnInit. Template and Portfolio become null when the chain has no such level,
      // for example Template on the portfolio node.
      get
      {
        IRoot root = _currentRoot;
        RootChainRecord chain = _navTreeService.GetNodePathChain(root.RootInfo.Id);

        _mainViewInfo.Name = root.SectionDesc.Name;
        _mainViewInfo.Description = root.SectionDesc.Description;

        _mainViewInfo.Type = root.RootInfo.Type.GetDisplayName();
        _mainViewInfo.Template = chain.TemplateDesc != null ? chain.TemplateDesc.Name : null;
        _mainViewInfo.Portfolio = chain.PortfolioDesc != null ? chain.PortfolioDesc.Name : null;

        return _mainViewInfo;
      }
    }

    /// <summary>
    /// Limit in bytes. After a successful save, validateAndSave compares the length of the saved
    /// file with it and shows only a warning when the file is larger. The save is never blocked.
    /// </summary>
    private long MAX_FILE_SIZE_IN_BYTES = 204800000;

    #endregion

    #region View Event handlers

    /// <summary>
    /// Update the View when the Model is changed
    /// </summary>
    protected override void OnViewSet()
    {
      base.OnViewSet();
      // Marks the presenter as closed so that the first OnInit does not run doClose on fields that
      // were never set.
      _isClosed = true;

      // Created once per presenter and reused by every MainViewInfo read, so the Path set in
      // OnInit survives later reads.
      _mainViewInfo = new DetailedSectionInfo();
      changeWorkspaceBackcolor();
      // Hooks the parent form's Closing event, so that closing the window runs tryClose and its
      // save prompt.
      SetMainFormCLosingEvent();
    }

    /// <summary>
    /// Puts a placeholder record into a view that is being left and marks it Dirty. View instances
    /// are shared per type, so the next record is never laid over the old one. RootType.Empty has no
    /// case and is left unchanged.
    /// </summary>
    private void clearView(IRoot root)
    {
      // Only the view being left is marked Dirty here. doOpen later removes Dirty from the view it
      // opens, after its real data is loaded.
      root.AddSectionState(SectionState.Dirty);
      switch (root.RootInfo.Type)
      {
        case RootType.Portfolio: root.LoadData(new MockPortfolio()); break;
        case RootType.Template: root.LoadData(new MockTemplate()); break;
        case RootType.Data: root.LoadData(new MockData()); break;
        case RootType.Model: root.LoadData(new MockModel()); break;
        case RootType.Strategy: root.LoadData(new MockStrategy()); break;
      }
    }

    private void addViews()
    {
      // Closes any views left from an earlier portfolio before new ones are made, so a second
      // OnInit does not leave the first set of views alive.
      clearRootMap();
      _rootMap = new Dictionary<RootType, IRoot>();
      // AddNew registers each view as a smart part of the WorkItem. There are exactly six entries,
      // one per RootType handled by getView.
      _rootMap.Add(RootType.Empty, WorkItem.SmartParts.AddNew<EmptySection.EmptySection>());
      _rootMap.Add(RootType.Portfolio, WorkItem.SmartParts.AddNew<PortfolioSection.PortfolioSection>());
      _rootMap.Add(RootType.Template, WorkItem.SmartParts.AddNew<TemplateSection.TemplateSection>());
      _rootMap.Add(RootType.Data, WorkItem.SmartParts.AddNew<DataSection.DataSection>());
      _rootMap.Add(RootType.Model, WorkItem.SmartParts.AddNew<ModelSection.ModelSection>());
      _rootMap.Add(RootType.Strategy, WorkItem.SmartParts.AddNew<StrategySection.StrategySection>());

      foreach (IRoot view in _rootMap.Values)
      {
        // Every view starts Dirty because it has no data yet. Only doOpen clears this flag, after
        // loading a real record.
        view.AddSectionState(SectionState.Dirty);
        UtilView.SetFormDefaultStyle(view as Control);
      }
    }

    private IRoot getView(RootType type)
    {
      // A type with no entry throws KeyNotFoundException. A null map, which is the state after
      // doClose, throws NullReferenceException.
      IRoot root = _rootMap[type];
      // InitView runs on each call, before doOpen sets SectionDesc, RootInfo and data, so a reused
      // view is re-initialised for every open.
      root.InitView();
      return root;
    }

    /// <summary>
    /// Closes the opened portfolio when the view is closed
    /// </summary>
    public override void OnCloseView()
    {
      // Releases the processor, the facade and the views before the framework closes the view
      // itself. This path does not ask to save.
      doClose();
      base.OnCloseView();
    }

    #endregion

    #region Command Event handler

    [CommandHandler(CommandNames.IntegrationCommand)]
    public void OnExportSimulationButtonClick(object sender, EventArgs e)
    {
      try
      {
        // Turns each integration right from the license into a provider type. The menu then offers
        // only the providers the license grants.
        List<IntegrationProviderType> availableType = (
          from right in WorkItem.Services.Get<ILicenseReader>().GetIntegrationRights()
          select IntegrationProviderType.GetTypeInstance(right))
          .ToList();

        if (availableType.Count <= 0)
        {
          GlobalMessageBox.Show(XtraMessageBoxHelper.InfoImage, "Warning", "No Integration Provider installed.");
          return;
        }

        IntegrationHelper helper = new IntegrationHelper(availableType);
        helper.Show();

        // IsOk is false when the user closes the chooser without confirming, and then nothing else
        // happens.
        if (!helper.IsOk())
          return;

        // Any exception from the chosen provider, including the no-match case below, is caught by
        // the handler and shown as a failed integration.
        allocateIntegrationProvider(helper.Result);
      }
      catch (Exception ex)
      {
        GlobalMessageBox.Show("Fail to perform the integration task.", ex);
      }
    }

    private void allocateIntegrationProvider(IntegrationProviderType result)
    {
      // Checks the chosen type with Equals against the four known provider types in turn. Each
      // match runs its export and returns.
      if (result.Equals(IntegrationProviderType.TechOne))
      {
        integrateWithTechOne();
        return;
      }

      if (result.Equals(IntegrationProviderType.OpenSpatial))
      {
        integrateWithOpenSpatial();
        return;
      }
      if (result.Equals(IntegrationProviderType.ProjectExport))
      {
        integrateWithProjectExport();
        return;
      }

      if (result.Equals(IntegrationProviderType.Esri))
      {
        integrateWithEsri();
        return;
      }

      // Reached only for a type that matches none of the four branches above.
      throw new CNoMatchException("Integration Provider Type");
    }

    /// <summary>
    /// Handler for import menu item click
    /// </summary>
    [CommandHandler(CommandNames.ImportCommand)]
    public void OnImportTemplateClick(object sender, EventArgs e)
    {
      // Import works only in the enterprise product mode. In any other mode the command is ignored
      // with no message.
      if (ProductMode != ProductMode.PredictorEnterprise)
        return;

      try
      {
        importTemplatePpf();
      }
      catch (Exception ex)
      {
        GlobalMessageBox.Show("Fail to perform the import task.", ex);
      }
    }

    /// <summary>
    /// Handler for import pivotprofile menu item click
    /// </summary>
    [CommandHandler(CommandNames.ImportPivotReportCommand)]
    public void OnImportPivotReportClick(object sender, EventArgs e)
    {
      // The folder the custom pivot report reads its profiles from (joined for the platform it runs on).
      string profileToolDirectory = ProfileConstants.PredictorPivotProfileDirectory;

      try
      {
        OpenFileDialog dialog = new OpenFileDialog();
        dialog.Filter = "Saved Profile Files|";

        if (dialog.ShowDialog() != DialogResult.OK)
          return;

        string selectedFilePath = dialog.FileName;
        // The target keeps only the chosen file's name and drops its folder. For example, a.xml
        // picked from any folder becomes a.xml inside the profile folder.
        string newFilePath = System.IO.Path.Combine(profileToolDirectory, dialog.SafeFileName);

        if (!String.IsNullOrEmpty(selectedFilePath) && !String.IsNullOrEmpty(newFilePath))
        {
          if (!System.IO.File.Exists(selectedFilePath))
          {
            XtraMessageBoxHelper messageBoxError = new XtraMessageBoxHelper("Missing File", MessageBoxButtonTypes.OK);
            messageBoxError.LoadData("Unable to locate the file.");
            messageBoxError.Show();

            return;
          }

          // An existing profile with the same name is replaced only after the user answers Yes. It
          // is deleted first because File.Copy without its overwrite argument throws IOException
          // when the target exists.
          if (System.IO.File.Exists(newFilePath))
          {
            XtraMessageBoxHelper messageBoxQuery = new XtraMessageBoxHelper("The ProfileName Already Exists",
                                                                            MessageBoxButtonTypes.YesNo);
            messageBoxQuery.LoadData("The profile selected already exists in the directory.\nDo you want to override it?");
            messageBoxQuery.Show();
            if (messageBoxQuery.GetReturnType() != MessageBoxButtonTypes.Yes)
              return;

            System.IO.File.Delete(newFilePath);
          }

          // A missing profile folder or a locked file makes this throw, and the outer catch
          // reports it as a failed import.
          System.IO.File.Copy(selectedFilePath, newFilePath);
        }
        else
        {
          XtraMessageBoxHelper messageBoxError = new XtraMessageBoxHelper("Null Filename", MessageBoxButtonTypes.OK);
          messageBoxError.LoadData("Unable to process an empty filename.");
          messageBoxError.Show();
        }
      }
      catch (Exception ex)
      {
        GlobalMessageBox.Show("Fail to import the pivot profile.", ex);
      }
    }

    /// <summary>
    /// Handler for Templates add menu item click
    /// </summary>
    [CommandHandler(CommandNames.AddTemplate)]
    public void OnAddTemplateClick(object sender, EventArgs e)
    {
      if (ProductMode != ProductMode.PredictorEnterprise)
        return;

      try
      {
        // Without a selected node there is no portfolio to add a template to, so the click does
        // nothing.
        if (IsSelectedNodeEmpty())
          return;

        RootChainRecord chain = selectednode;
        // Sets the record to type Template so that addSection, reached through the NavTreeAskAdd
        // event, takes its template branch. The real Oid is written after the new template is
        // saved.
        chain.RecordInfo = new RootInfo(Guid.Empty, RootType.Template);
        chain.RecordDesc = new SectionDesc(string.Empty, string.Empty);

        // Published in WorkItem scope. AskAddNodeHandler in this same class subscribes to it, so
        // the add runs through addSection and its failure handling.
        WorkItem.EventTopics[EventTopicNames.NavTreeAskAdd].Fire(this, new RecordChainEventArg(chain), WorkItem, PublicationScope.WorkItem);
      }
      catch (Exception ex)
      {
        GlobalMessageBox.Show("Fail to perform add template.", ex);
      }
    }

    /// <summary>
    /// Handler for Aggregation Report button click
    /// </summary>
    [CommandHandler(CommandNames.ViewAggReportCommand)]
    public void OnAggReportClick(object sender, EventArgs e)
    {
      try
      {
        if (IsSelectedNodeEmpty())
          return;

        // Asks for an aggregation report of the selected node's portfolio. The simulation and
        // report are null, so the viewer gets no preset selection.
        ViewReportEventArg arg = new ViewReportEventArg(selectednode.PortfolioInfo.Id, ViewReportEventArg.ViewType.Aggregation, null, null);

        WorkItem.EventTopics[EventTopicNames.ViewReport].Fire(this, arg, WorkItem, PublicationScope.WorkItem);
      }
      catch (Exception ex)
      {
        GlobalMessageBox.Show("Fail to perform add template.", ex);
      }
    }

    /// <summary>
    /// Handler for Data add menu item click
    /// </summary>
    [CommandHandler(CommandNames.AddData)]
    public void OnAddDataClick(object sender, EventArgs e)
    {
      if (ProductMode != ProductMode.PredictorEnterprise)
        return;

      try
      {
        if (IsSelectedNodeEmpty())
          return;

        RootChainRecord chain = selectednode;
        // Only RecordDesc is cleared here and RecordInfo stays as selected, so addSection picks
        // its branch from the selected node's type. For example, with a Model node selected it
        // takes the Model branch.
        chain.RecordDesc = new SectionDesc(string.Empty, string.Empty);

        WorkItem.EventTopics[EventTopicNames.NavTreeAskAdd].Fire(this, new RecordChainEventArg(chain), WorkItem, PublicationScope.WorkItem);
      }
      catch (Exception ex)
      {
        GlobalMessageBox.Show("Fail to perform add data.", ex);
      }
    }

    /// <summary>
    /// Handler for Data delete menu item click
    /// </summary>
    [CommandHandler(CommandNames.DeleteData)]
    public void OnDeleteDataClick(object sender, EventArgs e)
    {
      if (ProductMode != ProductMode.PredictorEnterprise)
        return;

      try
      {
        if (IsSelectedNodeEmpty())
          return;

        RootChainRecord chain = selectednode;
        // The removal itself, with its Yes/No confirmation, runs in AskRemoveNodeHandler and
        // delete.
        WorkItem.EventTopics[EventTopicNames.NavTreeAskRemove]
          .Fire(this, new RecordChainEventArg(chain), WorkItem, PublicationScope.WorkItem);
      }
      catch (Exception ex)
      {
        GlobalMessageBox.Show("Fail to perform delete data.", ex);
      }
    }

    /// <summary>
    /// Handler for Data duplicate menu item click
    /// </summary>
    [CommandHandler(CommandNames.DuplicateData)]
    public void OnDuplicateDataClick(object sender, EventArgs e)
    {
      if (ProductMode != ProductMode.PredictorEnterprise)
        return;

      try
      {
        if (IsSelectedNodeEmpty())
          return;

        RootChainRecord chain = selectednode;
        // AskDuplicateHandler picks up this event and passes the record to duplicateSection.
        WorkItem.EventTopics[EventTopicNames.NavTreeAskDuplicate]
          .Fire(this, new RecordChainEventArg(chain), WorkItem, PublicationScope.WorkItem);
      }
      catch (Exception ex)
      {
        GlobalMessageBox.Show("Fail to perform duplicate data.", ex);
      }
    }

    #region Event handlers with workItem context

    /// <summary>
    /// Event handler for display the report
    /// </summary>
    [EventSubscription(EventTopicNames.ViewReport)]
    public void OnViewReport(object sender, ViewReportEventArg e)
    {
      Guid ID = e.Id;
      ViewReportEventArg.ViewType reportType = e.Type;

      // Any earlier report window is closed first, so only one report viewer is shown at a time.
      if (_reportHelper != null)
        _reportHelper.CloseAndDispose();

      // A new viewer and helper are made only when there is none or the closed one reports IsValid
      // false. When the old helper is reused, this event's SelectedSimulation and SelectedReport
      // are not applied to it.
      if (_reportHelper == null || !_reportHelper.IsValid)
      {
        GroupReportViewer reportViewer = WorkItem.SmartParts.AddNew<GroupReportViewer>();
        reportViewer.SelectedSimulation = e.SelectedSimulation;
        reportViewer.SelectedReport = e.SelectedReport;

        _reportHelper = new GroupReportHelper(reportViewer);
      }

      try
      {
        // The progress bar covers only the data load, and the finally block closes it even when
        // LoadData throws. The exception then goes back to the publisher, and the viewer is not
        // shown.
        StaticProgressBarTool.Show("Loading Report Viewer...");

        // Aggregation and Comparison each load their own report model. Any other ViewType leaves
        // the helper with the data it already had.
        switch (reportType)
        {
          case ViewReportEventArg.ViewType.Aggregation:
            _reportHelper.LoadData(new GroupReportModelAggregation(ID));
            break;
          case ViewReportEventArg.ViewType.Comparison:
            _reportHelper.LoadData(new GroupReportModelStandard(ID));
            break;
        }
      }
      finally
      {
        StaticProgressBarTool.Close();
      }

      GlobalLogger.WriteInfo("myPredictor showing report viewer.");
      _reportHelper.ShowStandAlone();
    }

    /// <summary>
    /// Event handler fired when the application is about to close
    /// </summary>
    [EventSubscription(EventTopicNames.AskClosingMainView)]
    public void OnTryClose(object sender, CloseMainViewEventArg args)
    {
      // The publisher sees IsCancel set to true when the user cancelled the save prompt, when
      // validation failed, or when another view refused to close.
      args.IsCancel = !tryClose(_currentRoot);
    }
    #endregion

    #region Event handlers for saving

    /// <summary>
    /// Event handler fired after the current opened portfolio is saved
    /// </summary>
    [EventSubscription(EventTopicNames.AskSaveMainView)]
    public void OnTrySave(object sender, SaveMainViewEventArg args)
    {
      ValidationState validationState = validateAndSave(_currentRoot);
      // Both Saved and Pass count as success here. Only a cancelled prompt or failed validation
      // stops the save request.
      args.IsCancel = validationState == ValidationState.Cancel;
    }
    #endregion

    #region Preference change event handler
    [EventSubscription(EventTopicNames.PreferenceChanged)]
    public void OnPreferenceChanged(object sender, EventArgs e)
    {
      // Re-reads the skin color so the workspace background follows a change of look and feel.
      changeWorkspaceBackcolor();
    }
    #endregion
    #region Degradation Point View
    [CommandHandler(CommandNames.DegradationPointSimulatorCommand)]
    public void OnDegPointSimulationClick(object sender, EventArgs e)
    {
      try
      {
        if (IsSelectedNodeEmpty())
          return;

        // Opens the degradation point view for the portfolio of the selected node.
        DPSimulationEventArg args = new DPSimulationEventArg(selectednode.PortfolioInfo.Id);

        WorkItem.EventTopics[EventTopicNames.DPOpenView]
          .Fire(this, args, WorkItem, PublicationScope.WorkItem);
      }
      catch (Exception ex)
      {
        GlobalMessageBox.Show("Fail to perform the import task.", ex);
      }

    }
    #endregion
    #endregion

    #region Public methods

    /// <summary>
    /// A wrapper for the tryClose method (for the main form of the application)
    /// </summary>
    /// <returns></returns>
    public bool TryClose()
    {
      // Returns true when the portfolio was closed or was already closed. Returns false when the
      // user or another view stopped the close.
      return tryClose(_currentRoot);
    }

    /// <summary>
    /// Replica of the save method that can be access by the main form
    /// </summary>
    public void Save()
    {
      // Passing false skips the Yes/No/Cancel prompt, so pending changes are saved at once.
      // Validation still runs first and can stop the save.
      validateAndSave(_currentRoot, false);
      // Rebuilds the tree from storage, so names saved just now show up.
      WorkItem.EventTopics[EventTopicNames.NavTreeUpdate]
        .Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);
    }

    /// <summary>
    /// Replica of the revert method that can be access by the main form
    /// </summary>
    public void Revert(bool isShowingConfirmationMessage)
    {
      // With no pending changes there is nothing to discard, so neither the prompt nor the reload
      // runs.
      if (!_dataProcessorMain.HasChanges()) return;

      if (isShowingConfirmationMessage)
      {
        var messageBox = new XtraMessageBoxHelper(MessageBoxButtonTypes.YesNo);
        messageBox.LoadData("This will discard all the changes you've made to this section. Continue ?");
        messageBox.Show();

        if (messageBox.GetReturnType() != MessageBoxButtonTypes.Yes) return;
      }

      // Reloads only the section on screen, from a cleared cache of the main processor. The later
      // NavTreeUpdate then rebuilds the tree.
      revert(_currentRoot);
      WorkItem.EventTopics[EventTopicNames.NavTreeUpdate]
        .Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);
    }

    /// <summary>
    /// Replica of the remove method that can be access by the main form
    /// </summary>
    public void Remove()
    {
      RootChainRecord chain = _navTreeService.GetNodePathChain(_currentRoot.RootInfo.Id);
      // delete shows its own confirmation, so this public entry needs none of its own.
      delete(chain);
    }
    #endregion

    #region Event Subscription Methods

    /// <summary>
    /// Event subscription for add duplicate section event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    [EventSubscription(EventTopicNames.NavTreeAskDuplicate)]
    public void AskDuplicateHandler(object sender, RecordChainEventArg args)
    {
      RootChainRecord chain = args.RootChainRecord;

      try
      {
        // Any exception, including a no-match on an unknown type, goes to DealWithFailure, which
        // leaves the empty view on screen.
        duplicateSection(chain);
      }
      catch (Exception ex)
      {
        DealWithFailure("Duplicate section failed.", ex);
      }
    }

    /// <summary>
    /// Event subscription for add section event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    [EventSubscription(EventTopicNames.NavTreeAskAdd)]
    public void AskAddNodeHandler(object sender, RecordChainEventArg args)
    {
      RootChainRecord chain = args.RootChainRecord;

      try
      {
        // addSection saves and opens the new record itself. This handler only turns a failure into
        // a message and the empty view.
        addSection(chain);
      }
      catch (Exception ex)
      {
        DealWithFailure("Add new section failed.", ex);
      }
    }

    /// <summary>
    /// Event subscription for remove section event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    [EventSubscription(EventTopicNames.NavTreeAskRemove)]
    public void AskRemoveNodeHandler(object sender, RecordChainEventArg args)
    {
      RootChainRecord chain = args.RootChainRecord;

      try
      {
        delete(chain);
        // Runs whenever delete returns normally, including when the user answered No. The command
        // handlers then ignore clicks until a node is selected again.
        ClearSelectedNode();
      }
      catch (Exception ex)
      {
        DealWithFailure("Remove section failed.", ex);
      }
    }

    /// <summary>
    /// Event subscription for view section event.
    /// </summary>
    [EventSubscription(EventTopicNames.NavTreeAskView)]
    public void AskViewNodeHandler(object sender, RecordChainEventArg args)
    {
      RootChainRecord chain = args.RootChainRecord;

      try
      {
        // view leaves the screen unchanged when the record is already shown or the save prompt is
        // cancelled.
        view(chain);
      }
      catch (Exception ex)
      {
        DealWithFailure("Open section failed.", ex);
      }
    }

    /// <summary>
    /// Thanks to this method, we always know which section is selected
    /// </summary>
    [EventSubscription(EventTopicNames.NavTreeSelect)]
    public void AskSelectNodeHandler(object sender, RecordChainEventArg args)
    {
      // Tracks the tree selection only. Nothing opens until NavTreeAskView arrives.
      selectednode = args.RootChainRecord;
    }

    #endregion

    #region Open/Close/Add/Remove event handlers

    /// <summary>
    /// Event handler fired when the Open MyPredictor Portfolio menut item is clicked at project navigation
    /// </summary>
    [EventSubscription(EventTopicNames.MainViewInit)]
    public void OnInit(object sender, InitMainViewEventArg e)
    {
      // Drops the selection from any earlier portfolio before the new tree is built.
      ClearSelectedNode();

      GlobalLogger.WriteInfo("myPredictor loading MainView.");
      GuiHelper.CleanWorkspace(WorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace]);

      // Opening while a portfolio is open closes it with doClose, which does not ask to save. The
      // caller is expected to have run tryClose before this.
      if (!_isClosed) doClose();
      _isClosed = false;

      _dataComponentFactory = e.DataComponentFactory;
      // Makes the facade available as a service to other components. doClose removes it again.
      MainContainer.Instance.Services.Add(_dataComponentFactory, false);

      _mainViewInfo.Path = e.FilePath;

      _navTreeService = WorkItem.Services.Get<INavTreeService>();
      // Starts true so that every product mode other than demo always passes the check below.
      bool isValidForDemo = true;

      try
      {
        StaticProgressBarTool.Show("Loading portfolio...");

        // The views must exist before the portfolio is read, because doOpen and getView use
        // _rootMap.
        addViews();

        _dataProcessorMain = _dataComponentFactory.CreateDataAccessProcessor();
        // Each state change of the main processor calls the view's CheckState.
        _dataProcessorMain.OnStateChanged += base.View.CheckState;
        // Caches the main processor under a fixed name for other components. doClose removes it.
        MainContainer.Instance.Items.Add(CachedItemNames.MainDataProcessor, _dataProcessorMain);

        // Extract all the information to populate the tree list.
        IPortfolio pf = (IPortfolio)getSectionData(RootType.Portfolio, GuidHelper.EmptyGuid, _dataProcessorMain);
        INodeInfo treeListData = createTreeList(pf);

        _navTreeService.SetTreeList(treeListData);
        // Starts with the portfolio node selected, so the add commands work before the user clicks
        // in the tree.
        selectednode = _navTreeService.GetNodePathChain(treeListData.Id);

        if (ProductMode == ProductMode.PredictorDemo)
        {
          isValidForDemo = DemofileChecker.Verify(pf);
        }


        // NavTreeUpdate calls RefreshNavigationTree, which replaces the unsorted tree set above
        // with the sorted one.
        WorkItem.EventTopics[EventTopicNames.NavTreeUpdate].Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);
      }
      finally
      {
        StaticProgressBarTool.Close();
      }

      // The demo check runs after the progress bar is closed, so its message is not hidden behind
      // the progress form.
      if (!isValidForDemo)
      {
        GlobalMessageBox.Show("The selected portfolio cannot be opened with the demo version");
        // Runs the demo file reset command and then asks the main view to close, which runs
        // OnTryClose in this class.
        WorkItem.Commands[CommandNames.ForceDemofileReset].Execute();
        WorkItem.EventTopics[EventTopicNames.AskClosingMainView].Fire(this, new CloseMainViewEventArg(), WorkItem, PublicationScope.WorkItem);
      }
      else
      {
        // These three events fire only for a portfolio that opened and passed the check, in this
        // order: module init, init finished, then loaded.
        WorkItem.EventTopics[EventTopicNames.ModuleControllerInit].Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);
        WorkItem.EventTopics[EventTopicNames.MainViewInitFinished].Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);
        WorkItem.EventTopics[EventTopicNames.PortfolioLoadedUnloaded].Fire(this, new PortfolioLoadedEventArgs(true), WorkItem, PublicationScope.WorkItem);
      }
    }

    /// <summary>
    /// Event handler for updating the Navigation Tree
    /// </summary>
    [EventSubscription(EventTopicNames.NavTreeUpdate)]
    public void RefreshNavigationTree(object sender, EventArgs e)
    {
      UpdateListTree();
    }

    /// <summary>
    /// Updates the list tree.
    /// </summary>
    public void UpdateListTree()
    {
      // Builds the tree with a processor of its own, which is disposed when the using block ends,
      // so the main processor and its edits are left alone.
      using (IMyPredictorDataAccessProcessor processor = _dataComponentFactory.CreateDataAccessProcessor())
      {

        // Extract all the information to populate the tree list.
        IPortfolio pf = (IPortfolio)getSectionData(RootType.Portfolio, GuidHelper.EmptyGuid, processor);
        INodeInfo treeListData = createTreeList(pf);
        // The old tree is cleared before the sorted one is set.
        _navTreeService.ClearTreeList();
        _navTreeService.SetTreeList(SortTreeList(treeListData));

      }
    }

    /// <summary>
    /// Sorts the tree list.
    /// </summary>
    private INodeInfo SortTreeList(INodeInfo rootNodeInfo)
    {
      // Copies the nodes into new NodeInfo objects. Templates keep their order from the portfolio.
      // Under each template, children are grouped Data first, then Model, then Strategy. Only
      // template children of the root and those three child types are copied; any other type is
      // dropped.
      INodeInfo clonedRootNodeInfo = new NodeInfo(rootNodeInfo.Id, rootNodeInfo.Type, rootNodeInfo.Name, rootNodeInfo.Description);

      foreach (var templateNodeInfo in rootNodeInfo.ChildNodes.Where(c => c.Type == RootType.Template))
      {
        var clonedTemplateNodeInfo = new NodeInfo(templateNodeInfo.Id, templateNodeInfo.Type, templateNodeInfo.Name, templateNodeInfo.Description);
        clonedRootNodeInfo.ChildNodes.Add(clonedTemplateNodeInfo);
        CloneComponents(templateNodeInfo, clonedTemplateNodeInfo, RootType.Data);
        CloneComponents(templateNodeInfo, clonedTemplateNodeInfo, RootType.Model);
        CloneComponents(templateNodeInfo, clonedTemplateNodeInfo, RootType.Strategy);
      }

      return clonedRootNodeInfo;
    }

    private void CloneComponents(INodeInfo source, INodeInfo target, RootType selector)
    {
      // Sorts by name with AlphaNumericStringComparer. OrderBy is stable, so equal names keep
      // their original order.
      var sortedList = source.ChildNodes.Where(c => c.Type == selector).OrderBy(item => item.Name, new AlphaNumericStringComparer());
      foreach (var specific in sortedList)
      {
        target.ChildNodes.Add(new NodeInfo(specific.Id, specific.Type, specific.Name, specific.Description));
      }
    }


    /// <summary>
    /// Event handler fired when this module controller is inited
    /// </summary>
    [EventSubscription(EventTopicNames.MainViewShowMpp)]
    public void OnShowView(object sender, EventArgs args)
    {
      GuiHelper.CleanWorkspace(WorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace]);
      // Clears the main display workspace before showing this view, so only one main view is in
      // it.
      WorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace].Show(View);

      // When a section is already open it stays on screen. Only the first show opens the portfolio
      // section.
      if (_currentRoot != null) return;

      // Reads the portfolio through the main processor to get its Oid, and the tree service then
      // gives the chain for that node.
      Guid id = ((IPortfolio)getSectionData(RootType.Portfolio, GuidHelper.EmptyGuid, _dataProcessorMain)).Oid;
      view(_navTreeService.GetNodePathChain(id));
    }

    #region Handler of Integration Provider

    /// <summary>
    /// Integrates with tech one.
    /// </summary>
    private void integrateWithTechOne()
    {
      GlobalLogger.WriteInfo("myPredictor doing integration with TechOne.");
      // Each provider starts by saving or discarding pending edits. Cancel or failed validation
      // stops the export before any wizard opens.
      ValidationState validationState = validateAndSave(_currentRoot);

      if (validationState == ValidationState.Cancel)
        return;

      // The wizard reads the portfolio from its own processor, which is disposed only after the
      // wizard has closed.
      using (IMyPredictorDataAccessProcessor processor = _dataComponentFactory.CreateDataAccessProcessor())
      {
        TechOne.ExportWizard techOneWizard = WorkItem.SmartParts.AddNew<TechOne.ExportWizard>();
        try
        {
          IPortfolio pf = (IPortfolio)getSectionData(RootType.Portfolio, GuidHelper.EmptyGuid, processor);
          techOneWizard.LoadData(new TechOne.ExportWizardModel(pf));
          var techOneWizardHelper = new TechOne.ExportWizardHelper(techOneWizard);
          techOneWizardHelper.Show();
        }
        finally
        {
          // The finally block closes the wizard even when loading or showing it throws.
          techOneWizard.Close();
        }
      }

    }

    /// <summary>
    /// Integrates with open spatial.
    /// role: Integration Provider
    /// </summary>
    private void integrateWithOpenSpatial()
    {
      GlobalLogger.WriteInfo("myPredictor doing integration with OpenSpatial.");
      ValidationState validationState = validateAndSave(_currentRoot);

      if (validationState == ValidationState.Cancel)
        return;

      using (IMyPredictorDataAccessProcessor dataProcessor = _dataComponentFactory.CreateDataAccessProcessor())
      {

        OpenSpatial.ExportWizard exportWizard = WorkItem.SmartParts.AddNew<OpenSpatial.ExportWizard>();
        try
        {
          var state = new OpenSpatial.ExportWizardState((IPortfolio)getSectionData(RootType.Portfolio, GuidHelper.EmptyGuid, dataProcessor));
          exportWizard.LoadData(state);
          var openSpatialWizardHelper = new OpenSpatial.ExportWizardHelper(exportWizard);
          openSpatialWizardHelper.Show();

        }
        finally
        {
          exportWizard.Close();
        }
      }
    }


    /// <summary>
    /// Integrates with the project export provider.
    /// role: Integration Provider
    /// </summary>

    private void integrateWithProjectExport()
    {
      GlobalLogger.WriteInfo("myPredictor doing integration with Unknown Third-Party Vendor (MCDM).");
      ValidationState validationState = validateAndSave(_currentRoot);

      if (validationState == ValidationState.Cancel)
        return;

      // This provider gets the facade itself rather than a loaded portfolio, so no processor is
      // opened here.
      ProjectExport.ExportWizard exportWizard = WorkItem.SmartParts.AddNew<ProjectExport.ExportWizard>();
      try
      {
        var state = new ProjectExport.ExportWizardState(_dataComponentFactory);
        exportWizard.LoadData(state);
        var mcdmWizardHelper = new ProjectExport.ExportWizardHelper(exportWizard);
        mcdmWizardHelper.Show();
      }
      finally
      {
        exportWizard.Close();
      }
    }

    /// <summary>
    /// Integrates with Esri
    /// role: Integration Provider
    /// </summary>
    private void integrateWithEsri()
    {
      GlobalLogger.WriteInfo("myPredictor doing integration with ESRI.");
      ValidationState validationState = validateAndSave(_currentRoot);

      if (validationState == ValidationState.Cancel)
        return;

      using (IMyPredictorDataAccessProcessor dataProcessor = _dataComponentFactory.CreateDataAccessProcessor())
      {
        Esri.ExportWizard exportWizard = WorkItem.SmartParts.AddNew<Esri.ExportWizard>();
        try
        {

          // Only the portfolio's first template is passed, or null when the portfolio has no
          // templates.
          EsriWizardState state = new EsriWizardState(((IPortfolio)getSectionData(RootType.Portfolio, GuidHelper.EmptyGuid, dataProcessor)).Templates.FirstOrDefault());
          exportWizard.LoadData(state);
          var esriWizardHelper = new EsriWizardHelper(exportWizard);
          esriWizardHelper.Show();
        }
        finally
        {
          exportWizard.Close();
        }
      }
    }
    #endregion

    /// <summary>
    /// Import an old-version (3.5xxx) MPP into this version
    /// </summary>
    private void importTemplateMpp()
    {
      GlobalLogger.WriteInfo("myPredictor importing MPP.");
      ValidationState validationState = validateAndSave(_currentRoot);
      // Pending edits are settled first, because the import saves through a separate processor.
      if (validationState == ValidationState.Cancel) return;

      RootChainRecord chain = null;
      NodeInfo templateNodeInfo = null;

      using (IMyPredictorDataAccessProcessor tempProcessor = _dataComponentFactory.CreateDataAccessProcessor())
      {
        IPortfolio portfolio = (IPortfolio)getSectionData(RootType.Portfolio, GuidHelper.EmptyGuid, tempProcessor);
        var assetCategories = WorkItem.Services.Get<IAssetCategoryService>(true).GetAssetCategories();

        // The import task works on the portfolio loaded in tempProcessor, so its Save below writes
        // the imported template.
        OldMyPredictorImportTask task = new OldMyPredictorImportTask(portfolio, assetCategories);
        task.DoWork();

        IList<string> warnings = task.Warnings;
        ITemplate templateResult = task.Result;
        // A null result means nothing was imported, so the method returns before saving.
        if (templateResult == null) return;

        try
        {
          StaticProgressBarTool.Show("Saving the imported template...");
          tempProcessor.Save();
        }
        finally
        {
          StaticProgressBarTool.Close();
        }

        // Warnings are shown only after the save, because the import has still succeeded.
        if (warnings.Any())
        {
          var messageBox = new XtraMessageBoxHelper(Resources.MyPredictorName + " Data Import Warning", MessageBoxButtonTypes.OK);
          messageBox.LoadData("MPP file content has been successfully imported. Yet here are several concerns.", warnings);
          messageBox.Show();
        }

        chain = _navTreeService.GetNodePathChain(portfolio.Oid);
        chain.RecordInfo = new RootInfo(templateResult.Oid, RootType.Template);
        templateNodeInfo = createNodeInfo(templateResult, chain);
      }

      // The section is opened after tempProcessor is disposed. doOpen clears the main processor's
      // cache and reads the new template from there.
      doOpen(chain);
      // Adds the prepared template node with its children under the portfolio node.
      _navTreeService.AddNode(chain.PortfolioInfo.Id, templateNodeInfo);
      setViewAfterOpening(_currentRoot);

    }

    private NodeInfo createNodeInfo(ITemplate template, RootChainRecord chain)
    {
      // Takes the node's name and description from chain.RecordDesc. Children follow as Data, then
      // Model, then Strategy, in the template's own order and unsorted.
      NodeInfo templateNode = new NodeInfo(chain.RecordInfo.Id, chain.RecordInfo.Type, chain.RecordDesc.Name, chain.RecordDesc.Description);

      foreach (IData data in template.Datas)
      {
        templateNode.ChildNodes.Add(new NodeInfo(data.Oid, RootType.Data, data.ShortDescription, data.LongDescription));
      }
      foreach (IModel model in template.Models)
      {
        templateNode.ChildNodes.Add(new NodeInfo(model.Oid, RootType.Model, model.ShortDescription, model.LongDescription));
      }
      foreach (IStrategy strategy in template.Strategies)
      {
        templateNode.ChildNodes.Add(new NodeInfo(strategy.Oid, RootType.Strategy, strategy.ShortDescription, strategy.LongDescription));
      }
      return templateNode;
    }

    /// <summary>
    /// Import an (3.6.xxx and above) PPF into this version 
    /// </summary>
    private void importTemplatePpf()
    {
      GlobalLogger.WriteInfo("myPredictor importing PPF.");
      ValidationState validationState = validateAndSave(_currentRoot);
      if (validationState == ValidationState.Cancel)
      {
        return;
      }

      // The dialog gives the PPF file path and the Oid of the template to take from that file.
      ImportPpf view = WorkItem.SmartParts.AddNew<ImportPpf>();
      ImportPpfResult result;
      try
      {
        view.LoadData(new ImportPpfModel());

        var helper = new ImportPpfHelper(view);
        helper.Show();

        // Returning inside the try still runs the finally block, so the dialog is closed on cancel
        // too.
        if (!helper.IsOk()) return;
        result = helper.Result;
      }
      finally
      {
        view.Close();
      }

      string fileName = result.FilePath;
      Guid templateId = result.SelectedTemplate;

      ITemplate templateResult = null;
      IEnumerable<string> warnings = null;
      RootChainRecord chain = null;

      using (IMyPredictorDataAccessProcessor processor = _dataComponentFactory.CreateDataAccessProcessor())
      {
        IPortfolio portfolio = (IPortfolio)getSectionData(RootType.Portfolio, GuidHelper.EmptyGuid, processor);

        GetPortfolioEventArg arg = new GetPortfolioEventArg();
        arg.FileName = fileName;
        // A subscriber to GetPorfolio opens the named file and puts its facade into
        // arg.DataComponentFactory. This method then owns that facade and disposes it below.
        WorkItem.EventTopics[EventTopicNames.GetPorfolio].Fire(this, arg, WorkItem, PublicationScope.WorkItem);
        IDataComponentFacade tempFacade = arg.DataComponentFactory;
        try
        {
          using (
            IMyPredictorDataAccessProcessor tempProcessor = tempFacade.CreateDataAccessProcessor())
          {
            // Finds the source template by Oid in the other file. First() throws
            // InvalidOperationException when the file has no such template.
            ITemplate targetTemplate = tempProcessor.Load<ITemplate>(string.Format("Oid = '{0}'", templateId)).First();

            // The new template is created in the open portfolio with the source template's asset
            // category, and the task then copies the content into it.
            ITemplate newTemplate = portfolio.AddTemplate(targetTemplate.AssetCategoryId, targetTemplate.AssetCategoryLabel);
            PpfImportTask task = new PpfImportTask(targetTemplate, newTemplate);
            task.DoWork();
            // On cancel the method returns before processor.Save, so the new template is never
            // saved. The finally block still disposes the temporary facade.
            if (task.IsCanceled)
              return;

            warnings = task.Warnings;
            templateResult = newTemplate;
          }
        }
        finally
        {
          // The other file's facade is disposed whether the copy succeeds, is cancelled or throws.
          if (arg.DataComponentFactory != null)
            arg.DataComponentFactory.Dispose();
        }

        try
        {
          StaticProgressBarTool.Show("Saving the imported template...");
          // Saves the new template through the processor that loaded the portfolio, not through
          // the main processor.
          processor.Save();
        }
        finally
        {
          StaticProgressBarTool.Close();
        }

        if (warnings != null && warnings.Any())
        {
          var messageBox = new XtraMessageBoxHelper(Resources.MyPredictorName + " Data Import Warning", MessageBoxButtonTypes.OK);
          messageBox.LoadData("PPF file content has been successfully imported. Yet here are several concerns.", warnings);
          messageBox.Show();
        }

        chain = _navTreeService.GetNodePathChain(portfolio.Oid);
        // The chain starts from the portfolio node, and its record is pointed at the new template
        // so that doOpen opens it.
        chain.RecordInfo = new RootInfo(templateResult.Oid, RootType.Template);
      }

      doOpen(chain);
      // Adds the template node together with its data, model and strategy children, because the
      // tree does not know any of them yet.
      updateChainInfoAfterImportTemplate(_currentRoot, templateResult, chain);
      setViewAfterOpening(_currentRoot);
    }

    /// <summary>
    /// Add a section - Pop up the AddNewComponentView if needed
    /// </summary>
    private void addSection(RootChainRecord chain)
    {
      GlobalLogger.WriteInfo("myPredictor adding section.");
      RootType selectionType = chain.RecordInfo.Type;

      // Every branch below needs the current edits settled first. A cancelled prompt adds nothing.
      ValidationState validationState = validateAndSave(_currentRoot);

      if (validationState == ValidationState.Cancel)
      {
        return;
      }

      // Template and Portfolio records both create a new template in the portfolio, and only in
      // enterprise mode.
      if (selectionType == RootType.Template || selectionType == RootType.Portfolio)
      {
        if (ProductMode != ProductMode.PredictorEnterprise)
          return;

        // Template or Portfolio
        IEnumerable<IAssetCategoryObject> assetCategories = WorkItem.Services.Get<IAssetCategoryService>(true).GetAssetCategories();

        CreateTemplate createTemplateView = new CreateTemplate();
        createTemplateView.LoadData(new CreateTemplateDS(assetCategories));

        CreateTemplateHelper createTemplateHelper = new CreateTemplateHelper(createTemplateView);
        createTemplateHelper.Show();

        // Closing the create dialog without OK creates nothing.
        if (!createTemplateHelper.IsOk())
          return;

        ICreateTemplateResult createTemplateResult = createTemplateHelper.Result;

        using (IMyPredictorDataAccessProcessor processor = _dataComponentFactory.CreateDataAccessProcessor())
        {
          IPortfolio parentPortfolio = (IPortfolio)getSectionData(RootType.Portfolio, GuidHelper.EmptyGuid, processor);

          IAssetCategoryRecord category = createTemplateResult.AssetCategory;

          ITemplate newTemplate = parentPortfolio.AddTemplate(category.Id, category.Name);
          newTemplate.ShortDescription = createTemplateResult.TemplateName;

          processor.Save();

          // Both TemplateInfo and RecordInfo take the new template's RootInfo, so that
          // updateChainInfoAfterAddingNew finds the portfolio as its parent.
          chain.TemplateInfo =
            chain.RecordInfo = new RootInfo(newTemplate.Oid, RootType.Template);
        }
      }
      else if (selectionType == RootType.Data)
      {
        if (ProductMode != ProductMode.PredictorEnterprise)
          return;

        using (var processor = _dataComponentFactory.CreateDataAccessProcessor())
        {
          ITemplate parentTemplate =
            (ITemplate)getSectionData(RootType.Template, chain.TemplateInfo.Id, processor);

          // The new data record exists in the processor before the wizard opens. If the wizard is
          // not finished, Save is never called.
          IData newData = parentTemplate.AddData();

          AddDataWizard wizard = WorkItem.SmartParts.AddNew<AddDataWizard>();

          try
          {
            wizard.LoadData(new AddDataWizardModel(newData));

            AddDataHelper wizardHelper = new AddDataHelper(wizard);
            wizardHelper.Show();
            // The return still closes the wizard and disposes the processor through finally and
            // using.
            if (!wizardHelper.IsFinished) return;

            processor.Save();

            chain.RecordInfo = new RootInfo(newData.Oid, selectionType);
          }
          finally
          {
            wizard.Close();
          }
        }
      }
      else if (selectionType == RootType.Model)
      {
        string typeLabel = selectionType.GetDisplayName();
        LineRecordEditorModel model = new LineRecordEditorModel(typeLabel, string.Empty);

        // The name is asked for before any processor is opened, so cancelling the editor creates
        // nothing.
        if (!editLineRecord(model, "Add " + typeLabel))
          return;

        using (IMyPredictorDataAccessProcessor processor = _dataComponentFactory.CreateDataAccessProcessor())
        {
          ITemplate parentTemplate =
            (ITemplate)getSectionData(RootType.Template, chain.TemplateInfo.Id, processor);

          IModel newModel = parentTemplate.AddModel();
          newModel.ShortDescription = model.ShortDescription;

          processor.Save();

          chain.RecordInfo = new RootInfo(newModel.Oid, selectionType);
        }
      }
      else if (selectionType == RootType.Strategy)
      {
        string typeLabel = selectionType.GetDisplayName();
        LineRecordEditorModel model = new LineRecordEditorModel(typeLabel, string.Empty);

        if (!editLineRecord(model, "Add " + typeLabel))
          return;

        using (IMyPredictorDataAccessProcessor processor = _dataComponentFactory.CreateDataAccessProcessor())
        {
          ITemplate parentTemplate =
            (ITemplate)getSectionData(RootType.Template, chain.TemplateInfo.Id, processor);

          IStrategy newStrategy = parentTemplate.AddStrategy();
          newStrategy.ShortDescription = model.ShortDescription;
          // A new strategy starts with the configured default number of simulation years.
          newStrategy.NumAnalysisYears = Configurations.Instance.DefaultSimulationYear;

          processor.Save();

          chain.RecordInfo = new RootInfo(newStrategy.Oid, selectionType);
        }
      }
      else
      {
        // Reached for Empty or any other unhandled type. AskAddNodeHandler catches this and opens
        // the empty view.
        throw new CNoMatchException("type");
      }

      // Opens the new record, adds its node under the right parent and selects it. NavTreeUpdate
      // then rebuilds the tree so that the new node takes its sorted place.
      doOpen(chain);
      updateChainInfoAfterAddingNew(_currentRoot, chain);
      setViewAfterOpening(_currentRoot);
      WorkItem.EventTopics[EventTopicNames.NavTreeUpdate]
                .Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);
    }

    /// <summary>
    /// Duplicate a section - Pop up the AddNewComponentView if needed
    /// </summary>
    private void duplicateSection(RootChainRecord chain)
    {
      GlobalLogger.WriteInfo(string.Format("myPredictor duplicating section : {0} - {1}", chain.RecordInfo.Type, chain.RecordDesc == null ? "?" : chain.RecordDesc.Name));

      RootType selectionType = chain.RecordInfo.Type;

      // Data, Model and Strategy share one path: the copy goes into the same template as the
      // source, given by chain.TemplateInfo.
      if (selectionType == RootType.Data || selectionType == RootType.Model || selectionType == RootType.Strategy)
      {
        if (validateAndSave(_currentRoot) == ValidationState.Cancel)
          return;

        string typeLabel = selectionType.GetDisplayName();
        // The editor suggests the source name with the prefix "Copy of ", which the user may
        // change.
        LineRecordEditorModel model = new LineRecordEditorModel(typeLabel, "Copy of " + chain.RecordDesc.Name);

        if (!editLineRecord(model, "Duplicate " + typeLabel))
          return;

        using (IMyPredictorDataAccessProcessor processor = _dataComponentFactory.CreateDataAccessProcessor())
        {
          try
          {
            StaticProgressBarTool.Show("Copying data over...");

            Guid parentId = chain.TemplateInfo.Id;
            Guid id = chain.RecordInfo.Id;

            ITemplateComponent newObject = null;
            ITemplate parent = (ITemplate)getSectionData(RootType.Template, parentId, processor);

            switch (selectionType)
            {
              case RootType.Strategy:
                IStrategy sourceStrategy =
                  (IStrategy)getSectionData(RootType.Strategy, id, processor);
                IStrategy newStrategy = parent.AddStrategy();

                // DeepDuplicate takes the new object first and the source second. Keep this order
                // when adding more cases.
                ObjectCopyExtension.DeepDuplicate(newStrategy, sourceStrategy);
                newObject = newStrategy;
                break;
              case RootType.Model:
                IModel sourceModel = (IModel)getSectionData(RootType.Model, id, processor);
                IModel newModel = parent.AddModel();

                ObjectCopyExtension.DeepDuplicate(newModel, sourceModel);
                newObject = newModel;
                break;
              case RootType.Data:
                IData sourceData = (IData)getSectionData(RootType.Data, id, processor);
                IData newData = parent.AddData();

                ObjectCopyExtension.DeepDuplicate(newData, sourceData);
                newObject = newData;
                break;
              default:
                throw new CNoMatchException("SectionType");
            }

            // The name is set after the deep copy, so the name from the editor replaces the copied
            // one.
            newObject.ShortDescription = model.ShortDescription;

            processor.Save();

            // The chain now points at the copy, so doOpen below opens the new record and not the
            // source.
            chain.RecordInfo = new RootInfo(newObject.Oid, selectionType);
          }
          finally
          {
            StaticProgressBarTool.Close();
          }
        }

        doOpen(chain);
        updateChainInfoAfterAddingNew(_currentRoot, chain);
        setViewAfterOpening(_currentRoot);
      }
      else if (selectionType == RootType.Template)
      {
        if (validateAndSave(_currentRoot) == ValidationState.Cancel)
          return;

        string typeLabel = selectionType.GetDisplayName();
        LineRecordEditorModel model = new LineRecordEditorModel(typeLabel, "Copy of " + chain.RecordDesc.Name);

        if (!editLineRecord(model, "Duplicate " + typeLabel))
          return;

        IList<string> resultWarnings = null;

        using (IMyPredictorDataAccessProcessor processor = _dataComponentFactory.CreateDataAccessProcessor())
        {
          Guid id = chain.RecordInfo.Id;
          IPortfolio parent = (IPortfolio)getSectionData(RootType.Portfolio, GuidHelper.EmptyGuid, processor);
          ITemplate source = (ITemplate)getSectionData(RootType.Template, id, processor);
          // The new template takes the source template's asset category, and the task copies the
          // rest.
          ITemplate newTemplate = parent.AddTemplate(source.AssetCategoryId, source.AssetCategoryLabel);

          DuplicateTemplateTask task = new DuplicateTemplateTask(source, newTemplate);
          task.DoWork();
          // On cancel the method returns before Save, so the new template is not saved and no tree
          // update is fired.
          if (task.IsCanceled)
            return;

          resultWarnings = task.Warnings;
          newTemplate.ShortDescription = model.ShortDescription;

          try
          {
            StaticProgressBarTool.Show("Saving Template...");

            processor.Save();

            chain.RecordInfo = new RootInfo(newTemplate.Oid, selectionType);
            // Sets an unsorted tree from the in-memory portfolio, so the new template's node
            // exists before doOpen selects it. The NavTreeUpdate at the end then replaces it with
            // the sorted tree.
            INodeInfo treeListData = createTreeList(parent);
            _navTreeService.SetTreeList(treeListData);
          }
          finally
          {
            StaticProgressBarTool.Close();
          }
        }



        doOpen(chain);
        setViewAfterOpening(_currentRoot);

        // Warnings are shown after the copy is open, because the duplicate has still succeeded.
        if (resultWarnings != null && resultWarnings.Count > 0)
        {
          var messageBox = new XtraMessageBoxHelper("Duplicate Template Warning", MessageBoxButtonTypes.OK);
          messageBox.LoadData("Template has been duplicated successfully. Yet here are several concerns.", resultWarnings);
          messageBox.Show();
        }

      }
      else
      {
        throw new CNoMatchException("type");
      }

      // Fired after either branch succeeds. Returns on cancel skip it.
      WorkItem.EventTopics[EventTopicNames.NavTreeUpdate]
          .Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);
    }

    /// <summary>
    /// Pop up the component and ask for removing it 
    /// </summary>
    private void delete(RootChainRecord chain)
    {
      var messageBox = new XtraMessageBoxHelper(MessageBoxButtonTypes.YesNo);
      messageBox.LoadData("This will permanently remove this record. Continue ?");
      messageBox.Show();

      // Anything other than Yes leaves the record untouched.
      if (messageBox.GetReturnType() != MessageBoxButtonTypes.Yes)
        return;

      GlobalLogger.WriteInfo(string.Format("myPredictor deleting section : {0} - {1}", chain.RecordInfo.Type, chain.RecordDesc == null ? "?" : chain.RecordDesc.Name));

      using (IMyPredictorDataAccessProcessor processor = _dataComponentFactory.CreateDataAccessProcessor())
      {
        try
        {
          StaticProgressBarTool.Show("Removing data...");

          // The record is loaded before the screen changes, so a missing record throws before the
          // empty view is shown.
          object data = getSectionData(chain.RecordInfo.Type, chain.RecordInfo.Id, processor);

          // If the record being removed is the section on screen, or the template holding it, the
          // empty view replaces it first. Otherwise the removed object would stay shown.
          if (_currentRoot.RootInfo.Type != RootType.Empty)
          {
            RootInfo TemplateToRemove = _navTreeService.GetNodePathChain(_currentRoot.RootInfo.Id).TemplateInfo;

            if (chain.RecordInfo.Id == _currentRoot.RootInfo.Id ||
            (TemplateToRemove != null && chain.RecordInfo.Id == TemplateToRemove.Id))

              openEmptyView();
          }


          // Each type is removed through its parent. Portfolio and Empty cannot be deleted and
          // throw here.
          switch (chain.RecordInfo.Type)
          {
            case RootType.Template:
              ITemplate template = (ITemplate)data;
              template.Parent.RemoveTemplate(template);
              break;
            case RootType.Strategy:
              IStrategy strategy = (IStrategy)data;
              strategy.ParentTemplate.RemoveStrategy(strategy);
              break;
            case RootType.Data:
              IData pdata = (IData)data;
              pdata.ParentTemplate.RemoveData(pdata);
              break;
            case RootType.Model:
              IModel model = (IModel)data;
              model.ParentTemplate.RemoveModel(model);
              break;
            default:
              throw new CNoMatchException("SectionType");
          }

          processor.Save();
        }
        finally
        {
          StaticProgressBarTool.Close();
        }
      }

      // The node is removed from the tree only after Save succeeds. An exception above skips this
      // and the events below.
      updateChainInfoAfterRemoving(chain.RecordInfo);

      WorkItem.EventTopics[EventTopicNames.MppViewSaved]
            .Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);
      WorkItem.EventTopics[EventTopicNames.NavTreeUpdate]
            .Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);
    }

    /// <summary>
    /// View a selected section
    /// </summary>
    private void view(RootChainRecord chain)
    {
      // Selecting the record already on screen does nothing and shows no save prompt.
      if (_currentRoot != null &&
        chain.RecordInfo.Id == _currentRoot.RootInfo.Id)
        return;

      if (validateAndSave(_currentRoot) == ValidationState.Cancel)
        return;

      doOpen(chain);
      setViewAfterOpening(_currentRoot);
    }


    /// <summary>
    /// Steps, in order: no section gives Pass; failed FinalizeValidation gives Cancel with no
    /// prompt; no pending change gives Pass; demo mode shows a notice and gives Pass without
    /// saving. After that, isNeedConfirm set to false is treated as a Yes answer.
    /// </summary>
    private ValidationState validateAndSave(IRoot root, bool isNeedConfirm = true)
    {
      if (root == null) return ValidationState.Pass;

      if (!root.FinalizeValidation())
        return ValidationState.Cancel;

      if (!_dataProcessorMain.HasChanges()) return ValidationState.Pass;

      if (ProductMode == ProductMode.PredictorDemo)
      {
        GlobalMessageBox.Show("Changes cannot be saved using the demo version.\nAll changes will be reverted.");
        return ValidationState.Pass;
      }

      MessageBoxButtonTypes messageBoxType = MessageBoxButtonTypes.Yes;

      if (isNeedConfirm)
      {
        var messageBox = new XtraMessageBoxHelper(MessageBoxButtonTypes.YesNoCancel);
        messageBox.LoadData("Several changes have been made to this file. Save them ?");
        messageBox.Show();

        messageBoxType = messageBox.GetReturnType();
      }

      GlobalLogger.WriteInfo(string.Format("myPredictor save section : {0} - {1}", root.RootInfo.Type, root.SectionDesc == null ? "?" : root.SectionDesc.Name));

      // Yes saves and gives Saved, No reloads the section and gives Pass, and Cancel gives Cancel.
      // Any other answer throws CNoMatchException.
      ValidationState state = ValidationState.Cancel;
      switch (messageBoxType)
      {
        case MessageBoxButtonTypes.Yes:
          try
          {
            StaticProgressBarTool.Show("Saving data ...");
            _dataProcessorMain.Save();

            // Display a warning message if a portfolio file exceeds a certain size
            var recentFile = WorkItem.Services.Get<IRecentFileService>().RecentFiles.FirstOrDefault();
            if (recentFile != null &&
                !string.IsNullOrEmpty(recentFile.FilePath) &&
                new FileInfo(recentFile.FilePath).Length > MAX_FILE_SIZE_IN_BYTES)
            {
              GlobalMessageBox.Show(XtraMessageBoxHelper.InfoImage, "Warning", string.Format("The file {0} has been saved successfully. However it has exceed the maximum size (256MB) the application can load. Please compact the file or split the data into several portfolio files", recentFile.FilePath), null);
            }
          }
          finally
          {
            // The finally block closes the progress bar even when Save throws. The exception then
            // propagates, and the tree update and the MppViewSaved event are skipped.
            StaticProgressBarTool.Close();
          }
          // Copies the saved name into the tree node and marks it as persisted.
          updateChainInfoAfterSaving(root);
          setInfoPanelData(root);

          WorkItem.EventTopics[EventTopicNames.MppViewSaved]
            .Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);

          state = ValidationState.Saved;
          break;
        case MessageBoxButtonTypes.No:
          revert(root);

          state = ValidationState.Pass;
          break;
        case MessageBoxButtonTypes.Cancel:
          state = ValidationState.Cancel;
          break;
        default:
          throw new CNoMatchException("Dialog Result");
      }

      return state;
    }

    /// <summary>
    /// Revert the item. A section should also be provided to allow the confirm action. Used to give a confirm heads-up for this operation
    /// </summary>
    private void revert(IRoot root)
    {
      GlobalLogger.WriteInfo(string.Format("myPredictor revert section : {0} - {1}", root.RootInfo.Type, root.SectionDesc == null ? "?" : root.SectionDesc.Name));

      try
      {
        StaticProgressBarTool.Show("Reloading data...");

        // Clearing the cache makes the reload read the stored record rather than the edited
        // objects. For an Empty root getSectionData returns null, and null is what gets loaded.
        _dataProcessorMain.ClearCache();
        object data = getSectionData(root.RootInfo.Type, root.RootInfo.Id, _dataProcessorMain);

        // The same view instance gets the stored data. Its SectionDesc is not rebuilt here, unlike
        // in doOpen.
        root.LoadData(data);
      }
      finally
      {
        StaticProgressBarTool.Close();
      }

    }


    // Closes the specified root.
    private bool tryClose(IRoot root)
    {
      // A second close request after a finished close returns true with no prompt.
      if (_isClosed) return true;

      if (validateAndSave(root) == ValidationState.Cancel)
      {
        return false;
      }

      CloseMainViewEventArg args = new CloseMainViewEventArg();

      // Another view may veto through args.IsCancel. By this point validateAndSave may already
      // have saved or reverted.
      WorkItem.EventTopics[EventTopicNames.AskClosingMcdmView]
        .Fire(this, args, WorkItem, PublicationScope.WorkItem);

      if (args.IsCancel) return false;

      // Disposes everything before clearing the tree and announcing the close, so subscribers to
      // these events see no open portfolio.
      doClose();
      _navTreeService.ClearTreeList();

      WorkItem.EventTopics[EventTopicNames.MainViewClosed]
        .Fire(this, new EventArgs(),
                     WorkItem,
                     PublicationScope.WorkItem);

      WorkItem.EventTopics[EventTopicNames.PortfolioLoadedUnloaded]
             .Fire(this, new PortfolioLoadedEventArgs(false), WorkItem, PublicationScope.WorkItem);

      ResetApplicationTitle();
      return true;
    }

    private void ResetApplicationTitle()
    {
      // A null title asks for the default application title.
      WorkItem.EventTopics[EventTopicNames.SetApplicationTitle]
          .Fire(this,
                new SetTitleEventArgs(null),
                WorkItem,
                PublicationScope.WorkItem);
    }
    #endregion

    #region Private Methods

    private void SetMainFormCLosingEvent()
    {
      // Finds the form through the first smart part of the layout workspace. If that part is
      // missing, is not a UserControl or has no parent form yet, no handler is hooked.
      Object viewObject = WorkItem.Workspaces[WorkspaceNames.LayoutWorkspace].SmartParts.FirstOrDefault();
      if (viewObject == null) return;

      var view = viewObject as System.Windows.Forms.UserControl;
      if (view == null) return;

      var mainForm = view.ParentForm;
      if (mainForm == null) return;

      // Uses the form's Closing event with CancelEventArgs, so setting Cancel keeps the window
      // open.
      mainForm.Closing += ParentClosing;
    }


    /// <summary>
    /// Asks to close the current portfolio before closing the main form
    /// </summary>
    private void ParentClosing(object sender, CancelEventArgs args)
    {
      try
      {
        // The window stays open when tryClose returns false.
        args.Cancel = !tryClose(_currentRoot);
      }
      catch (Exception ex)
      {
        GlobalLogger.WriteException(ex);
        // An exception while closing is logged and the window is allowed to close, so a failure
        // cannot block exit.
        args.Cancel = false;
      }
    }

    /// <summary>
    /// Displays the content in the InfoPanel based on the currently selected Node in Tree View
    /// </summary>
    private void setInfoPanelData(IRoot root)
    {
      // The info panel is shown for real sections and hidden for the empty view.
      // ChangeInfoPanelData makes the view read MainViewInfo again.
      if (root.RootInfo.Type != RootType.Empty)
      {
        View.IsInfoPanelVisiable = true;
        View.ChangeInfoPanelData(); //Notify the view to refresh its control
      }
      else
      {
        View.IsInfoPanelVisiable = false;
      }
    }

    /// <summary>
    /// Remain the current opened section, refresh the data and call those work-related event-handlers if needed
    /// </summary>
    private void setViewAfterOpening(IRoot root)
    {
      setInfoPanelData(root);
      setEditPanelButtons(root);

      // Moves the tree selection to the opened record, so the tree and the screen stay in step.
      _navTreeService.SetSelectedNode(root.RootInfo.Id);
    }

    private void setEditPanelButtons(IRoot root)
    {
      RootInfo info = root.RootInfo;
      switch (info.Type)
      {
        case RootType.Portfolio:
          // The portfolio section allows only Save and Revert. The flags are combined with a
          // bitwise OR.
          View.EnableButtons(ControlButtonTypes.Save | ControlButtonTypes.Revert);
          break;
        case RootType.Empty:
          View.EnableButtons(ControlButtonTypes.None);
          break;
        default:
          View.EnableButtons(ControlButtonTypes.All);
          break;
      }
    }

    /// <summary>
    /// Update the node name in the NavTree and reset the state flag
    /// </summary>
    private void updateChainInfoAfterSaving(IRoot root)
    {
      Guid id = root.RootInfo.Id;
      string name = root.SectionDesc.Name;
      string description = root.SectionDesc.Description;

      // Only the node for this root's Id is renamed. Its state is then set to OnPersistant.
      _navTreeService.SetNodeName(id, name, description);
      _navTreeService.SetNodeState(id, NodeState.OnPersistant);
    }

    private void updateChainInfoAfterAddingNew(IRoot root, RootChainRecord chain)
    {
      // A Template goes under the portfolio, and Data, Model and Strategy go under their template
      // from the chain. Any other type keeps Guid.Empty as the parent argument.
      Guid parentId = Guid.Empty;
      if (root.RootInfo.Type == RootType.Template) parentId = chain.PortfolioInfo.Id;
      else if (root.RootInfo.Type == RootType.Data ||
        root.RootInfo.Type == RootType.Model ||
        root.RootInfo.Type == RootType.Strategy) parentId = chain.TemplateInfo.Id;

      // The node's name comes from the SectionDesc that doOpen built from the record just loaded.
      NodeInfo node = new NodeInfo(root.RootInfo.Id, root.RootInfo.Type, root.SectionDesc.Name, root.SectionDesc.Description);
      _navTreeService.AddNode(parentId, node);
    }

    private void updateChainInfoAfterImportTemplate(IRoot root, ITemplate templateData, RootChainRecord chain)
    {
      Guid parentId = chain.PortfolioInfo.Id;
      // Builds the template node with its Data, Model and Strategy children in the template's own
      // order. AddNode then inserts it under the portfolio in one step.
      var templateNodeInfo = new NodeInfo(root.RootInfo.Id, root.RootInfo.Type, root.SectionDesc.Name, root.SectionDesc.Description);

      foreach (IData data in templateData.Datas)
      {
        templateNodeInfo.ChildNodes.Add(new NodeInfo(data.Oid, RootType.Data, data.ShortDescription, data.LongDescription));
      }
      foreach (IModel model in templateData.Models)
      {
        templateNodeInfo.ChildNodes.Add(new NodeInfo(model.Oid, RootType.Model, model.ShortDescription, model.LongDescription));
      }
      foreach (IStrategy strategy in templateData.Strategies)
      {
        templateNodeInfo.ChildNodes.Add(new NodeInfo(strategy.Oid, RootType.Strategy, strategy.ShortDescription, strategy.LongDescription));
      }
      _navTreeService.AddNode(parentId, templateNodeInfo);
    }
    /// <summary>
    /// Removes the node after removing it
    /// </summary>
    private void updateChainInfoAfterRemoving(RootInfo info)
    {
      Guid id = info.Id;
      // Removes the node by Id only. The tree service handles any child nodes.
      _navTreeService.RemoveNode(id);
    }

    private void doOpen(RootChainRecord chain, object data = null)
    {
      GlobalLogger.WriteInfo(string.Format("myPredictor opening section : {0} - {1}", chain.RecordInfo.Type, chain.RecordDesc == null ? "?" : chain.RecordDesc.Name));

      // Clears the section workspace before the next view is shown in it.
      GuiHelper.CleanWorkspace(WorkItem.Workspaces[WorkspaceNames.TemplateSectionSpace]);

      if (_currentRoot != null)
      {
        // Puts a placeholder into the view being left. When the next record has the same type,
        // getView returns this same instance and fills it again.
        clearView(_currentRoot);
      }

      _currentRoot = getView(chain.RecordInfo.Type);

      // Clears the main processor's cache so the record is read afresh. This picks up what the
      // short-lived processors saved for an add, duplicate or import.
      _dataProcessorMain.ClearCache();

      // Each call in this class passes only the chain, so the data is always loaded here.
      if (data == null) data = getSectionData(chain.RecordInfo.Type, chain.RecordInfo.Id, _dataProcessorMain);

      // Only IBaseObject data replaces SectionDesc. For RootType.Empty, getSectionData returns
      // null, so the empty view keeps the SectionDesc it already had.
      if (data is IBaseObject)
      {
        RootSectionDesc desc = new RootSectionDesc((IBaseObject)data);
        _currentRoot.SectionDesc = desc;
      }

      // RootInfo comes from the chain and not from the data. The empty view gets its Type and Id
      // this way.
      _currentRoot.RootInfo = chain.RecordInfo;
      _currentRoot.LoadData(data);
      // Clears the Dirty flag that addViews or clearView set, now that real data is loaded.
      _currentRoot.RemoveSectionState(SectionState.Dirty);

      WorkItem.Workspaces[WorkspaceNames.TemplateSectionSpace].Show(_currentRoot);
    }

    private void doClose()
    {
      GlobalLogger.WriteInfo("myPredictor main view closing.");

      // Clears both workspaces before the views are closed, so no closed control stays displayed.
      GuiHelper.CleanWorkspace(WorkItem.Workspaces[WorkspaceNames.MainDisplayWorkspace]);
      GuiHelper.CleanWorkspace(WorkItem.Workspaces[WorkspaceNames.TemplateSectionSpace]);

      _currentRoot = null;

      // Closes every section view. getView cannot be used again until addViews runs in the next
      // OnInit.
      clearRootMap();

      if (_reportHelper != null)
      {
        _reportHelper.CloseAndDispose();
        _reportHelper = null;
      }

      // The main processor is disposed before the facade that created it.
      if (_dataProcessorMain != null)
      {
        _dataProcessorMain.Dispose();
        _dataProcessorMain = null;
      }

      // Removes the cached processor and the facade service that OnInit registered, so other
      // components no longer get the disposed objects.
      MainContainer.Instance.Items.Remove(CachedItemNames.MainDataProcessor);
      if (_dataComponentFactory != null)
      {
        _dataComponentFactory.Dispose();
        _dataComponentFactory = null;
      }
      MainContainer.Instance.Services.Remove<IDataComponentFacade>();
      // Forces a garbage collection after the data objects of the closed portfolio are released.
      GC.Collect();

      _isClosed = true;
    }

    private void clearRootMap()
    {
      // Does nothing when the map is already null, so both doClose and addViews can call it at any
      // time.
      if (_rootMap != null)
      {
        foreach (IRoot view in _rootMap.Values)
        {
          view.Close();
        }

        _rootMap.Clear();
        _rootMap = null;
      }
    }

    // Gets the section data.
    private object getSectionData(RootType type, Guid oid, IMyPredictorDataAccessProcessor processor)
    {
      // Loads one section object by type through the given processor. Portfolio ignores oid and
      // takes the first portfolio, since a file holds one. Other types filter on Oid, using the
      // Guid's default hyphenated text. First() throws InvalidOperationException when nothing
      // matches. RootType.Empty and any other type return null.
      object result = null;

      switch (type)
      {
        case RootType.Portfolio:
          result = processor.Load<IPortfolio>(null).First();
          break;
        case RootType.Template:
          result = processor.Load<ITemplate>(string.Format("Oid = '{0}'", oid)).First();
          break;
        case RootType.Strategy:
          result = processor.Load<IStrategy>(string.Format("Oid = '{0}'", oid)).First();
          break;
        case RootType.Model:
          result = processor.Load<IModel>(string.Format("Oid = '{0}'", oid)).First();
          break;
        case RootType.Data:
          result = processor.Load<IData>(string.Format("Oid = '{0}'", oid)).First();
          break;
        default:
          break;
      }

      return result;
    }

    private void openEmptyView()
    {
      RootChainRecord chain = new RootChainRecord();
      // A new Guid each time means the empty record never matches a real one in view's same-record
      // check or in delete's comparison.
      chain.RecordInfo = new RootInfo(GuidHelper.NewGuid, RootType.Empty);
      chain.RecordDesc = new SectionDesc(string.Empty, string.Empty);

      // Loads null data, because getSectionData has no case for Empty. doOpen then keeps the
      // view's earlier SectionDesc.
      doOpen(chain);
      setViewAfterOpening(_currentRoot);
    }


    private INodeInfo createTreeList(IPortfolio portfolio)
    {
      // Builds the unsorted tree: the portfolio as root, its templates in order, and under each
      // template its Data, then Model, then Strategy records. SortTreeList orders them later.
      INodeInfo info = new NodeInfo(
                   portfolio.Oid,
                   RootType.Portfolio,
                   portfolio.ShortDescription,
                   portfolio.LongDescription);

      foreach (ITemplate template in portfolio.Templates)
      {
        NodeInfo templateInfo = new NodeInfo(
                   template.Oid,
                   RootType.Template,
                   template.ShortDescription,
                   template.LongDescription);

        info.ChildNodes.Add(templateInfo);

        foreach (IData data in template.Datas)
        {
          NodeInfo itemInfo = new NodeInfo(
                       data.Oid,
                       RootType.Data,
                       data.ShortDescription,
                       data.LongDescription);

          templateInfo.ChildNodes.Add(itemInfo);
        }

        foreach (IModel model in template.Models)
        {
          NodeInfo modelInfo = new NodeInfo(
                   model.Oid,
                   RootType.Model,
                   model.ShortDescription,
                   model.LongDescription);

          templateInfo.ChildNodes.Add(modelInfo);
        }

        foreach (IStrategy strategy in template.Strategies)
        {
          NodeInfo strategyInfo = new NodeInfo(
                   strategy.Oid,
                   RootType.Strategy,
                   strategy.ShortDescription,
                   strategy.LongDescription);

          templateInfo.ChildNodes.Add(strategyInfo);
        }
      }

      return info;
    }

    private bool editLineRecord(LineRecordEditorModel model, string title)
    {
      // The editor writes into the model it is given, so callers read model.ShortDescription after
      // a true result.
      LineRecordEditor view = new LineRecordEditor();
      view.LoadData(model);

      LineRecordEditorHelper helper = new LineRecordEditorHelper(view, title);
      helper.Show();

      // True only when the user confirmed. On false the callers create or copy nothing.
      return helper.IsOk();
    }

    /// <summary>
    /// Resets the current view to the empty view
    /// </summary>
    public void DealWithFailure(string msg, Exception ex)
    {
      // Every failed tree operation ends with the empty view on screen, so no half-loaded section
      // stays shown.
      GlobalMessageBox.Show(msg, ex);
      openEmptyView();
    }

    private void changeWorkspaceBackcolor()
    {
      // Reads the Control color of the current default DevExpress skin. It runs on view set and on
      // every preference change.
      Color skinColor = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default).Colors.GetColor(DevExpress.Skins.CommonColors.Control);

      View.ChangeDeckWorkSpaceBackColor(skinColor);
    }
    #endregion

    /// <summary>
    /// Saved and Pass both let the caller go on. Only Cancel stops an open, add, import, export or
    /// close.
    /// </summary>
    private enum ValidationState
    {
      Saved,
      Pass,
      Cancel
    }
  }
}
