/*
 * Builds and runs one client module of a composite UI application. At start-up it logs version
 * data, makes sure the application folder exists, registers services, sets the product mode from
 * the licence reader, builds the navigation-bar groups, views and menu buttons, and loads licensed
 * asset categories. When the START_UP topic fires, initModule rebuilds the main menu from those
 * prebuilt buttons and enables it according to the licence check and product mode. It then runs
 * the periodic update check and opens a portfolio path passed on the command line. Menu commands
 * and published events reach the attributed public methods, which share _productMode, the
 * _isEnableActiveGroupChanged flag, groupCap and the static selectednode to decide which commands
 * are enabled.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Lorleno.Common.Component.Services;
using Lorleno.Common.Info;
using Lorleno.Common.Toolkit;
using Lorleno.Client.MyPredictor.Data;
using Lorleno.Client.MyPredictor.Services;
using Lorleno.Client.MyPredictor.Views.EmptyView;
using Lorleno.Client.MyPredictor.Views.MainView;
using Lorleno.Client.MyPredictor.Views.WelcomeScreenView;
using Lorleno.Client.MyPredictor.Views.NavGroup;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.MyPredictor.Interface;
using Lorleno.Client.MyPredictor.Interface.Services;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Views.License;
using Lorleno.Client.MyPredictor.Views.Preference;
using Lorleno.Client.MyPredictor.Views.Update;
using Lorleno.Infrastructure.Interface;
using Lorleno.Client.Common.ReportIssue;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Cysalix.Licence.UI.Controls;
using Cysalix.Licence.UI.Controls.LoadLicenceControl;
using Cysalix.Licence;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Lorleno.Client.MyPredictor.Views.McdmView;
using Lorleno.Infrastructure.Interface.Services;
using Lorleno.Infrastructure.Interface.Constants;
using Lorleno.Client.ArcgisOnline.Helpers;
using CommandNames = Lorleno.Client.MyPredictor.Interface.Constants.CommandNames;
using EventTopicNames = Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames;
using UIExtensionSiteNames = Lorleno.Client.MyPredictor.Interface.Constants.UIExtensionSiteNames;

namespace Lorleno.Client.MyPredictor
{
    /// <summary>
    /// Controller whose Run is the module entry point. The CommandHandler and EventSubscription
    /// attributes route named commands and published event topics to its public methods. Methods
    /// run in a fixed order: the buttons and services made in Run must exist before initModule or
    /// ChangeMenuAccess use them.
    /// </summary>
    public class ModuleController : WorkItemController
    {
        #region Fields

        private EmptyView _emptyView;
        /// <summary>
        /// Both groups are created and added to the main navbar site in addViews. _navBar reads its
        /// control from this group, so neither may be used before addViews has run.
        /// </summary>
        private NavBarGroup _mppNavBarGroup;
        private NavBarGroup _mcdmNavBarGroup;
        private NavGroup _mppNavItem;
        private McdmNavGroup _mcdmNavItem;
        private ButtonGroup _mppButItem;
        private DemoButtonGroup _mppDemoButItem;
        /// <summary>
        /// Image list for the menu buttons. Each button's ImageIndex is its position in the order
        /// AddImage is called in addViews. initModule attaches it to the menu bar manager.
        /// </summary>
        private ImageCollection _imageCollection;
        /// <summary>
        /// Created once in addViews and reused each time initModule rebuilds the menus, so their
        /// Enabled state and command bindings persist across rebuilds. The two buttons made only in
        /// the Demo branch of addViews stay null in other modes.
        /// </summary>
        private BarButtonItem _exitBarButton, _integrationBarButton, _importBarButton,
            _aboutBarButton, _reportBugBarButton, _licenseBarButton, _preferenceBarButton,
            _compactFileBarButton, _degradationProfileSimulatorBarButton,
            _updateBarButton, newpfBarButton, openpfBarButton, _saveaspfBarButton,
            contactCysalixBarButton, watchVideoBarButton, importmplBarButton, importPivotReportmplBarButton,
            agreportBarButton, integrateBarButton, addBarButton, deleteBarButton, duplicateBarButton,
            _helpUserManualBarButton, _fileDownloadDemoFileBarButton;

        /// <summary>
        /// Set from ProductModeLocatorService in addProductMode and again by loadLicense(true). It
        /// decides which button group is created, which commands get invokers, and which menus and
        /// commands are enabled.
        /// </summary>
        private ProductMode _productMode;

        #endregion

        #region Properties

        /// <summary>
        /// The NavBarControl owning both groups, reached through the MPP group. It is only
        /// available once that group has been added to the main navbar site.
        /// </summary>
        private NavBarControl _navBar
        {
            get { return _mppNavBarGroup.NavBar; }
        }

        /// <summary>
        /// Static, so the value is shared by every instance. ChangeMenuAccess reads selectednode to
        /// decide which import and edit commands to enable, and treats null as no selection.
        /// </summary>
        public static IPortfolio currentPortfolio;
        public static Lorleno.Client.MyPredictor.Component.Sections.Root.RootChainRecord selectednode;

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Module entry point. The order is required: services must be registered before the
        /// product mode is read from the licence reader, the mode must be known before addViews
        /// picks buttons and bindings, and loadLicense(false) fills the asset categories without
        /// re-reading licence status.
        /// </summary>
        public override void Run()
        {
            base.Run();

            GlobalLogger.WriteInfo("Startup >> myPredictor module starting.");

            //Display Version and version in main 
            GlobalLogger.WriteInfo(string.Format("Startup >> Display Version {0}, Assembly Version {1}", Lorleno.Client.Common.Settings.Resources.VersionDisplay,
                System.Reflection.Assembly.GetExecutingAssembly().GetName().Version));

            //Check Application File Directory
            string appPath = Lorleno.Client.Common.SpecialPathHelper.ApplicationFolderFullPath;
            // Creates the application folder on first run so later file operations under it find a
            // directory.
            if (!System.IO.Directory.Exists(appPath))
            {
                GlobalLogger.WriteInfo("Startup >> Creating application folder at " + appPath);
                System.IO.Directory.CreateDirectory(appPath);
            }

            // The configured form style is applied before addViews creates any smart part and
            // styles it with SetFormDefaultStyle.
            UtilView.ApplyFormStyle(Common.Settings.Configurations.Instance.FormStyle);

            //Active services
            addServices();

            //Active dynamic UI component services
            addProductMode();

            //Active user interface
            addViews();

            //Licence control
            loadLicense(false);
        }

        /// <summary>
        /// Registers services. The chart, message-box, action and ArcGIS services go into the
        /// shared MainContainer service collection, and the rest into this WorkItem's collection.
        /// The licence reader must be registered here because addProductMode, initModule and
        /// loadLicense all fetch it with ensureExists set to true.
        /// </summary>
        private void addServices()
        {
            MainContainer.Instance.Services.Add<IChartConfiguration>(new ChartConfigService(), true);

            MainContainer.Instance.Services.Add<IMessageBoxTool>(new MessageBoxToolForProgressBar(), true);

            MainContainer.Instance.Services.Add<IActionService>(new ActionService(), true);

            // Later fetched by OnUpdateButtonClick, HelpContentHandler and updateCheck, all of
            // which read its ServerInfoModel.
            WorkItem.Services.AddNew<CheckUpdateHelper, ICheckUpdateHelper>();

            WorkItem.Services.AddNew<AssetCategoryService, IAssetCategoryService>();
            WorkItem.Services.AddNew<RecentFileService, IRecentFileService>();
            WorkItem.Services.AddNew<LicenseReader, ILicenseReader>();

            // The ArcGIS provider is composed from a connection factory, a web client helper and
            // an XML helper before registration.
            var arcgisProvider = new ArcgisProviderService(new ConnectionFactory(), new WebClientHelper(), new XmlDocumentHelper());
            MainContainer.Instance.Services.Add<IArcgisProviderService>(arcgisProvider, false);
        }

        /// <summary>
        /// Creates the product-mode locator and sets it from the licence reader's ProductMode. If
        /// no reader is returned, the locator is set to Trial instead. loadLicense(true) later
        /// fetches the same locator and sets it again.
        /// </summary>
        private void addProductMode()
        {
            ProductModeLocatorService locator = WorkItem.Services.AddNew<ProductModeLocatorService>();
            ILicenseReader licenseReader = WorkItem.Services.Get<ILicenseReader>(true);
            if (licenseReader == null)
            {
                locator.Init(ProductMode.Trial);
                return;
            }
            locator.Init(licenseReader.ProductMode);
            _productMode = locator.ProductMode;
        }

        /// <summary>
        /// Builds the two navigation-bar groups and their controls, the views as smart parts, every
        /// menu button, the command bindings and the image list. The menus themselves are only
        /// assembled later by initModule.
        /// </summary>
        private void addViews()
        {
            //Nav bar
            _mppNavBarGroup = new NavBarGroup(UIExtensionSiteNames.MPP_GROUP_CAPTION);
            // The group is added to the main navbar site first. GroupStyle and ControlContainer
            // are then set on the group that is already attached.
            WorkItem.UIExtensionSites[Infrastructure.Interface.Constants.UIExtensionSiteNames.MAIN_NAVBAR].Add(_mppNavBarGroup);
            _mppNavBarGroup.GroupStyle = NavBarGroupStyle.ControlContainer;
            _mppNavBarGroup.ControlContainer = new NavBarGroupControlContainer();

            _mcdmNavBarGroup = new NavBarGroup(UIExtensionSiteNames.MCDM_GROUP_CAPTION);
            WorkItem.UIExtensionSites[Infrastructure.Interface.Constants.UIExtensionSiteNames.MAIN_NAVBAR].Add(_mcdmNavBarGroup);
            _mcdmNavBarGroup.GroupStyle = NavBarGroupStyle.ControlContainer;
            _mcdmNavBarGroup.ControlContainer = new NavBarGroupControlContainer();

            // Starts false so selectNavBarPanel does nothing while the views start.
            // MainViewInitHandler turns it on, and the welcome, empty and close handlers turn it
            // off again.
            _isEnableActiveGroupChanged = false;
            // Each active-group change records the caption in groupCap and, when the flag allows,
            // switches the shown panel and import or integration commands.
            _navBar.ActiveGroupChanged += activeMyPredictorHander;

            //Nav Control
            _mppNavItem = WorkItem.SmartParts.AddNew<NavGroup>();
            UtilView.SetFormDefaultStyle(_mppNavItem);
            _mppNavItem.Dock = DockStyle.Fill;
            _mppNavBarGroup.ControlContainer.Controls.Add(_mppNavItem);
            // Full mode puts a ButtonGroup above the MPP navigation tree, and every other mode
            // puts a DemoButtonGroup there. Both are docked Top above the tree, which is docked
            // Fill.
            if (_productMode == ProductMode.Full)
            {
                _mppButItem = WorkItem.SmartParts.AddNew<ButtonGroup>();
                UtilView.SetFormDefaultStyle(_mppButItem);
                _mppButItem.Dock = DockStyle.Top;
                _mppNavBarGroup.ControlContainer.Controls.Add(_mppButItem);
            }
            else
            {
                _mppDemoButItem = WorkItem.SmartParts.AddNew<DemoButtonGroup>();
                UtilView.SetFormDefaultStyle(_mppDemoButItem);
                _mppDemoButItem.Dock = DockStyle.Top;
                _mppNavBarGroup.ControlContainer.Controls.Add(_mppDemoButItem);
            }

            //Nav Control
            _mcdmNavItem = WorkItem.SmartParts.AddNew<McdmNavGroup>();
            UtilView.SetFormDefaultStyle(_mcdmNavItem);
            _mcdmNavItem.Dock = DockStyle.Fill;
            _mcdmNavBarGroup.ControlContainer.Controls.Add(_mcdmNavItem);
            // The MCDM group always gets its own ButtonGroup, whatever the mode. This assignment
            // replaces the reference held in _mppButItem.
            _mppButItem = WorkItem.SmartParts.AddNew<ButtonGroup>();
            UtilView.SetFormDefaultStyle(_mppButItem);
            _mppButItem.Dock = DockStyle.Top;
            _mcdmNavBarGroup.ControlContainer.Controls.Add(_mppButItem);

            //Main View
            MainView mainView = WorkItem.SmartParts.AddNew<MainView>();
            // The MPP main view and the MCDM view are both created now; selectNavBarPanel later
            // picks which one to show by firing MAIN_VIEW_SHOW_MPP or MAIN_VIEW_SHOW_MCDM.
            UtilView.SetFormDefaultStyle(mainView);

            //Main view
            McdmView mcdmView = WorkItem.SmartParts.AddNew<McdmView>();
            UtilView.SetFormDefaultStyle(mcdmView);

            //Welcome Screen View
            WorkItem.SmartParts.AddNew<WelcomeScreenView>();

            //Empty View
            _emptyView = WorkItem.SmartParts.AddNew<EmptyView>();
            // The welcome and empty views are also created up front; initModule fires
            // WELCOMESCREEN_VIEW_INIT or EMPTY_VIEW_INIT depending on the licence check.
            UtilView.SetFormDefaultStyle(_emptyView);
            
            #region Bar Menu

            //File Menu - New Portfolio
            newpfBarButton = new BarButtonItem();
            newpfBarButton.Caption = "Create New Portfolio";
            // ImageIndex counts into _imageCollection by add order: 9 is the tenth image added in
            // the ImageList region, LAdd; 10 is LOpen and 14 is btnSave.
            newpfBarButton.ImageIndex = 9;

            //File Menu - Open Portfolio
            openpfBarButton = new BarButtonItem();
            openpfBarButton.Caption = "Open Portfolio";
            openpfBarButton.ImageIndex = 10;

            _saveaspfBarButton = new BarButtonItem();
            _saveaspfBarButton.Caption = "Save As";
            _saveaspfBarButton.ImageIndex = 14;
            // These two buttons exist only in Demo mode. Their commands are bound only in the
            // matching Demo branch below, and initModule does not add them to any menu.
            if (_productMode == ProductMode.Demo)
            {
                contactCysalixBarButton = new BarButtonItem();
                contactCysalixBarButton.Caption = "Watch How-to Video";
                contactCysalixBarButton.ImageIndex = 9;

                watchVideoBarButton = new BarButtonItem();
                watchVideoBarButton.Caption = "Contact Cysalix";
                watchVideoBarButton.ImageIndex = 10;
            }

            //File Menu - Import Task
            importmplBarButton = new BarButtonItem();
            importmplBarButton.Caption = "Import Template";
            // Import, Service Planning, Integration and the Edit buttons start disabled.
            // ChangeMenuAccess enables them when the File or Edit menu is clicked and the MPP
            // group and node allow it.
            importmplBarButton.Enabled = false;
            importmplBarButton.ImageIndex = 3;

            //File Menu - Import Pivot Report
            importPivotReportmplBarButton = new BarButtonItem();
            importPivotReportmplBarButton.Caption = "Import Pivot Report";
            importPivotReportmplBarButton.Enabled = false;
            importPivotReportmplBarButton.ImageIndex = 3;

            agreportBarButton = new BarButtonItem();
            agreportBarButton.Caption = "Service Planning";
            agreportBarButton.Enabled = false;
            agreportBarButton.ImageIndex = 5;

            //File Menu - Integration
            integrateBarButton = new BarButtonItem();
            integrateBarButton.Caption = "Integration";
            integrateBarButton.Enabled = false;
            integrateBarButton.ImageIndex = 1;

            //Edit Menu - Add
            addBarButton = new BarButtonItem();
            addBarButton.Caption = "Add Item";
            addBarButton.ImageIndex = 6;
            addBarButton.Enabled = false;
            // Ctrl+N, Ctrl+X and Ctrl+C are bound to the Add, Delete and Duplicate buttons. The
            // shortcut raises the same ItemClick that the command invoker listens to.
            addBarButton.ItemShortcut = new BarShortcut(Keys.Control | Keys.N);

            //Edit Menu - Delete
            deleteBarButton = new BarButtonItem();
            deleteBarButton.Caption = "Delete Item";
            deleteBarButton.ImageIndex = 7;
            deleteBarButton.Enabled = false;
            deleteBarButton.ItemShortcut = new BarShortcut(Keys.Control | Keys.X);

            //Edit Menu - Duplicate
            duplicateBarButton = new BarButtonItem();
            duplicateBarButton.Caption = "Duplicate Item";
            duplicateBarButton.ImageIndex = 8;
            duplicateBarButton.Enabled = false;
            duplicateBarButton.ItemShortcut = new BarShortcut(Keys.Control | Keys.C);

            //Exit
            _exitBarButton = new BarButtonItem();
            // The ampersand marks the mnemonic letter in the caption, so the menu shows E&xit as
            // Exit with x as the access key.
            _exitBarButton.Caption = "E&xit";
            _exitBarButton.ItemShortcut = new BarShortcut(Keys.Alt | Keys.F4);

            //Help Menu - About
            _aboutBarButton = new BarButtonItem();
            _aboutBarButton.Caption = "&About";

            //Help Menu - Report Bug
            _reportBugBarButton = new BarButtonItem();
            _reportBugBarButton.Caption = "Report Issue...";
            _reportBugBarButton.ImageIndex = 2;

            //Help Menu - License
            _licenseBarButton = new BarButtonItem();
            _licenseBarButton.Caption = "Licence";
            _licenseBarButton.ImageIndex = 0;

            //Tool Menu - Preference
            _preferenceBarButton = new BarButtonItem();
            _preferenceBarButton.Caption = "&Preference";

            //Tool Menu - Compact file
            _compactFileBarButton = new BarButtonItem();
            _compactFileBarButton.Caption = "Compact File";

            //Tool Menu - Degradation Profile Simulator
            _degradationProfileSimulatorBarButton = new BarButtonItem();
            _degradationProfileSimulatorBarButton.Caption = "DP Simulator";

            //Help Menu - Help Content
            _helpUserManualBarButton = new BarButtonItem();
            _helpUserManualBarButton.Caption = "User Manual";
            _helpUserManualBarButton.ImageIndex = 11;

            //File Menu - Download Demo File
            _fileDownloadDemoFileBarButton = new BarButtonItem();
            _fileDownloadDemoFileBarButton.Caption = "Download Sample Portfolio";
            _fileDownloadDemoFileBarButton.ImageIndex = 13;

            //Help Menu - Update
            _updateBarButton = new BarButtonItem();
            _updateBarButton.Caption = "Check for Updates";
            _updateBarButton.ImageIndex = 4;

            #region Command Binder

            //Exit
            WorkItem.Commands[Infrastructure.Interface.Constants.CommandNames.EXIT].AddInvoker(_exitBarButton, "ItemClick");

            //Help Menu - About
            WorkItem.Commands[Infrastructure.Interface.Constants.CommandNames.ABOUTBOX].AddInvoker(_aboutBarButton, "ItemClick");

            //Help Menu - Report
            WorkItem.Commands[CommandNames.REPORT_BUG].AddInvoker(_reportBugBarButton, "ItemClick");

            //Help Menu - License
            WorkItem.Commands[CommandNames.LICENSE_COMMAND].AddInvoker(_licenseBarButton, "ItemClick");

            //Tool Menu - Preference
            WorkItem.Commands[CommandNames.PREFERENCE_COMMAND].AddInvoker(_preferenceBarButton, "ItemClick");

            //Tool Menu - Compact File
            WorkItem.Commands[CommandNames.COMPACT_FILE_COMMAND].AddInvoker(_compactFileBarButton, "ItemClick");

            // Update and User Manual are bound in every product mode, so they are reachable even
            // when initModule disables the File, Edit and Tool menus.
            WorkItem.Commands[CommandNames.UPDATE_COMMAND].AddInvoker(_updateBarButton, "ItemClick");

            WorkItem.Commands[CommandNames.USERMANUAL].AddInvoker(_helpUserManualBarButton, "ItemClick");

            // Portfolio, download, import, integration, Save As and simulator commands get
            // invokers only in Full mode. initModule still places most of these buttons in the
            // menus, but in other modes clicking them raises no command.
            if (_productMode == ProductMode.Full)
            {
                //File Menu - Download Demo File
                WorkItem.Commands[CommandNames.DOWNLOAD_DEMOFILE_COMMAND].AddInvoker(_fileDownloadDemoFileBarButton, "ItemClick");
                //File Menu - New Portfolio
                WorkItem.Commands[CommandNames.ADD_PORTFOLIO].AddInvoker(newpfBarButton, "ItemClick");

                //File Menu - Open Portfolio
                WorkItem.Commands[CommandNames.OPEN_PORTFOLIO].AddInvoker(openpfBarButton, "ItemClick");

                //File Menu - Import Task
                WorkItem.Commands[CommandNames.IMPORT_COMMAND].AddInvoker(importmplBarButton, "ItemClick");
                // Each of these commands starts Disabled. OnPortfolioLoadChanged,
                // selectNavBarPanel and ChangeMenuAccess later switch their Status.
                WorkItem.Commands[CommandNames.IMPORT_COMMAND].Status = CommandStatus.Disabled;

                //File Menu - Import Pivot Report
                WorkItem.Commands[CommandNames.IMPORT_PIVOT_REPORT_COMMAND].AddInvoker(importPivotReportmplBarButton, "ItemClick");
                WorkItem.Commands[CommandNames.IMPORT_PIVOT_REPORT_COMMAND].Status = CommandStatus.Disabled;

                //File Menu - Integration
                WorkItem.Commands[CommandNames.INTEGRATION_COMMAND].AddInvoker(integrateBarButton, "ItemClick");
                WorkItem.Commands[CommandNames.INTEGRATION_COMMAND].Status = CommandStatus.Disabled;

                WorkItem.Commands[CommandNames.SAVEAS_PORTFOLIO].AddInvoker(_saveaspfBarButton, "ItemClick");
                WorkItem.Commands[CommandNames.SAVEAS_PORTFOLIO].Status = CommandStatus.Disabled;

                //Tool Menu - Degradation Profile Simulator
                WorkItem.Commands["Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - DP_SIMULATOR_COMMAND"].AddInvoker(_degradationProfileSimulatorBarButton, "ItemClick");
                // This command is keyed by a literal string rather than a constant.
                // OnPortfolioLoadChanged uses the identical literal, so any change must be made in
                // both places.
                WorkItem.Commands["Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - DP_SIMULATOR_COMMAND"].Status = CommandStatus.Disabled;

            }
            else if(_productMode == ProductMode.Demo)
            {
                //Help Menu - Watch how to video
                WorkItem.Commands[CommandNames.WATCH_DEMO_VIDEO].AddInvoker(watchVideoBarButton, "ItemClick");

                //Help Menu - Contact Asstetic
                WorkItem.Commands[CommandNames.CONTACT_CYSALIX].AddInvoker(contactCysalixBarButton, "ItemClick");

            }

            //Edit - Add
            WorkItem.Commands[CommandNames.ADD_DATA].AddInvoker(addBarButton, "ItemClick");
            // Add, Delete, Duplicate and Service Planning are bound in every mode but start
            // Disabled. ChangeMenuAccess decides when they become usable; in non-Full modes only
            // Service Planning can be enabled.
            WorkItem.Commands[CommandNames.ADD_DATA].Status = CommandStatus.Disabled;

            //Edit - Delete
            WorkItem.Commands[CommandNames.DELETE_DATA].AddInvoker(deleteBarButton, "ItemClick");
            WorkItem.Commands[CommandNames.DELETE_DATA].Status = CommandStatus.Disabled;

            //Edit - Duplicate
            WorkItem.Commands[CommandNames.DUPLICATE_DATA].AddInvoker(duplicateBarButton, "ItemClick");
            WorkItem.Commands[CommandNames.DUPLICATE_DATA].Status = CommandStatus.Disabled;

            WorkItem.Commands[CommandNames.VIEW_ARGREPORT].AddInvoker(agreportBarButton, "ItemClick");
            WorkItem.Commands[CommandNames.VIEW_ARGREPORT].Status = CommandStatus.Disabled;
            #endregion

            #endregion

            #region ImageList

            // The order of the AddImage calls below fixes every ImageIndex used above. Inserting
            // or reordering an image shifts the icons of all later buttons.
            _imageCollection = new ImageCollection();

            _imageCollection.AddImage(Properties.Resources.button_key2);   //id = 0
            _imageCollection.AddImage(Properties.Resources.button_integration); //id = 1
            _imageCollection.AddImage(Properties.Resources.btnBugReport);     //id = 2
            _imageCollection.AddImage(Properties.Resources.btnAdd2);              //id = 3
            _imageCollection.AddImage(Properties.Resources.update);                //id = 4
            // Continuing the count: 5 report (Service Planning), 6 btnAdd, 7 btnDelete, 8 btnCopy,
            // 9 LAdd, 10 LOpen, 11 help_icon, 12 training_icon, 13 IconDownload, 14 btnSave.
            _imageCollection.AddImage(Properties.Resources.report);
            _imageCollection.AddImage(Properties.Resources.btnAdd);
            _imageCollection.AddImage(Properties.Resources.btnDelete);
            _imageCollection.AddImage(Properties.Resources.btnCopy);
            _imageCollection.AddImage(Properties.Resources.LAdd);
            _imageCollection.AddImage(Properties.Resources.LOpen);
            _imageCollection.AddImage(Properties.Resources.help_icon);
            _imageCollection.AddImage(Properties.Resources.training_icon);
            _imageCollection.AddImage(Properties.Resources.IconDownload);
            _imageCollection.AddImage(Properties.Resources.btnSave);

            #endregion
        }

        #region Command

        /// <summary>
        /// Changes the licence file in this order: confirm with the user, show the licence dialog,
        /// reload the licence, rebuild the module, then restart the application. Declining or not
        /// reloading leaves everything as it was. Any exception is only logged.
        /// </summary>
        [CommandHandler(CommandNames.LICENSE_COMMAND)]
        public void OnLicenseButtonClick(object sender, EventArgs e)
        {
            try
            {
                GlobalLogger.WriteInfo("Command >> Loading License View.");

                // The licence view is a smart part of this WorkItem. The finally block closes it
                // on every path, including the early returns.
                LicenceSettingControl frmLicenseView = WorkItem.SmartParts.AddNew<LicenceSettingControl>();

                try
                {
                    ILicenseReader licenseReader = WorkItem.Services.Get<ILicenseReader>(true);
                    LicenseSettingsHelper helper = new LicenseSettingsHelper(frmLicenseView, licenseReader);

                    // The prompt is completed from its lowercase start. With a file open it
                    // becomes "Current portfolio file will be closed and this application will
                    // restart…"; otherwise "This application will restart…".
                    string content = "application will restart to complete the update process if any changes made to licence file. Would you like to continue?";
                    if (helper.IsHaveOpenFile())
                    {
                        content = "Current portfolio file will be closed and this " + content;
                    }
                    else
                    {
                        content = "This " + content;
                    }
                    // The box is built with HasNoButton, and the answer is read afterwards through
                    // GetReturnType. Only ReturnNo cancels, so any other return value continues.
                    XtraMessageBoxHelper action = new XtraMessageBoxHelper("Prepare to change licence file", MessageBoxButtonTypes.HasNoButton);
                    action.LoadData(content);
                    action.Show();
                    if (action.GetReturnType() == MessageBoxButtonTypes.ReturnNo)
                    {
                        return;
                    }

                    // The licence is checked before the helper dialog is shown. LicenseReloaded
                    // then decides whether anything further happens.
                    licenseReader.Check();
                    helper.Show();
                    if (!helper.LicenseReloaded)
                    {
                        return;
                    }
                }
                finally
                {
                    frmLicenseView.Close();
                }

                // These calls run only after the view was closed and a new licence was reloaded.
                // loadLicense(true) re-reads status and product mode and clears the nav tree,
                // initModule rebuilds the menus, and Restart relaunches the process.
                loadLicense(true);

                initModule();

                //Restart the application to complete the update process
                Application.Restart();
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException("Fail to change the license.", ex);
            }
        }

        /// <summary>
        /// Shows the preference dialog. Only when the user applied changes does it fire
        /// PREFERENCE_CHANGED to this WorkItem's descendants, with a progress bar that the finally
        /// block closes even if a subscriber throws.
        /// </summary>
        [CommandHandler(CommandNames.PREFERENCE_COMMAND)]
        public void OnPreferenceButtonClick(object sender, EventArgs e)
        {
            try
            {
                GlobalLogger.WriteInfo("Command >> Loading Preference View.");
                PreferenceHelper helper = new PreferenceHelper();
                helper.Show();
                if (!helper.IsApplied)
                {
                    return;
                }

                try
                {
                    StaticProgressBarTool.Show("Applying the preference...");
                    WorkItem.EventTopics[EventTopicNames.PREFERENCE_CHANGED].Fire(this, new EventArgs(), WorkItem, PublicationScope.Descendants);
                }
                finally
                {
                    StaticProgressBarTool.Close();
                }
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException("Fail to open the preference settings.", ex);
            }
        }

        /// <summary>
        /// The report dialog is shown modally, centred on its parent, and the using block disposes
        /// it once ShowDialog returns.
        /// </summary>
        [CommandHandler(CommandNames.REPORT_BUG)]
        public void OnReportBugButtonClick(object sender, EventArgs e)
        {
            try
            {
                using (ReportIssueDialog sendIssueView = new ReportIssueDialog(new SendIssuePresenter(new Lorleno.Client.Common.LogFilePathHelper(), false)))
                {
                    sendIssueView.StartPosition = FormStartPosition.CenterParent;
                    sendIssueView.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException("Fail to report bugs.", ex);
            }
        }
        
        /// <summary>
        /// Fetches server info behind a progress bar, which the finally block closes before any
        /// dialog appears. On a connection error it shows the connection dialog and stops.
        /// Otherwise it always shows UpdateHelper, even when already up to date, unlike the silent
        /// updateCheck. Failures are shown to the user.
        /// </summary>
        [CommandHandler(CommandNames.UPDATE_COMMAND)]
        public void OnUpdateButtonClick(object sender, EventArgs e)
        {
            try
            {
                UpdateModel info = null;
                try
                {
                    StaticProgressBarTool.Show("Connecting to update server...");
                    info = WorkItem.Services.Get<ICheckUpdateHelper>(true).ServerInfoModel;
                    if (info.HasConnectionError)
                    {
                        CheckUpdateHelper.ShowConnectionIssueDialog();
                        return;
                    }
                }
                finally
                {
                    StaticProgressBarTool.Close();
                }

                UpdateHelper helper = new UpdateHelper(info);
                helper.Show();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to perform the update check.", ex);
            }
        }

        /// <summary>
        /// Opens the user-manual link taken from the update server info with Process.Start. The
        /// using block disposes the returned Process object, and failures are shown in a message
        /// box.
        /// </summary>
        [CommandHandler(CommandNames.USERMANUAL)]
        public void HelpContentHandler(object sender, EventArgs e)
        {
            try
            {
                var info = WorkItem.Services.Get<ICheckUpdateHelper>(true).ServerInfoModel;
                using (Process.Start(info.UserManualLink))
                {
                }
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to open user manual.", ex);
            }
        }

        #endregion

        #region Subscription of Events

        /// <summary>
        /// Save As and the DP Simulator are enabled only when both conditions hold: Full mode and a
        /// portfolio just loaded. An unload, or any other mode, disables both the buttons and the
        /// commands.
        /// </summary>
        [EventSubscription(EventTopicNames.PORTFOLIO_LOADED_UNLOADED)]
        public void OnPortfolioLoadChanged(object sender, Interface.EventArguments.PortfolioLoadedEventArgs e)
        {
            if (_productMode == ProductMode.Full && e.IsPortfolioLoaded)
            {
                _saveaspfBarButton.Enabled = true;
                WorkItem.Commands[CommandNames.SAVEAS_PORTFOLIO].Status = CommandStatus.Enabled;

                _degradationProfileSimulatorBarButton.Enabled = true;
                WorkItem.Commands["Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - DP_SIMULATOR_COMMAND"].Status = CommandStatus.Enabled;
            }
            else
            {
                _saveaspfBarButton.Enabled = false;
                WorkItem.Commands[CommandNames.SAVEAS_PORTFOLIO].Status = CommandStatus.Disabled;

                _degradationProfileSimulatorBarButton.Enabled = false;
                WorkItem.Commands["Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - DP_SIMULATOR_COMMAND"].Status = CommandStatus.Disabled;
            }
        }

        /// <summary>
        /// On the welcome and empty screens the navigation pane is collapsed, both groups are
        /// hidden, and group switching is ignored.
        /// </summary>
        [EventSubscription(EventTopicNames.WELCOMESCREEN_VIEW_INIT_FINISHED)]
        public void WelcomeScreenInitHandler(object sender, EventArgs e)
        {
            showNavBar(false,false);
            _isEnableActiveGroupChanged = false;
        }

        /// <summary>
        /// The MCDM group is shown only when the licence enables it. The flag is set after
        /// showNavBar, which restores the previous value, and before selectNavBarPanel, which
        /// returns early without it, so the MPP panel and its commands get switched on.
        /// </summary>
        [EventSubscription(EventTopicNames.MPP_VIEW_INIT_FINISHED)]
        public void MainViewInitHandler(object sender, EventArgs e)
        {
            bool showMcd = WorkItem.Services
                .Get<ILicenseReader>(true)
                .MCDMEnabled();
            showNavBar(true, showMcd);
            _isEnableActiveGroupChanged = true;
            selectNavBarPanel(UIExtensionSiteNames.MPP_GROUP_CAPTION);
        }

        [EventSubscription(EventTopicNames.EMPTY_VIEW_INIT_FINISHED)]
        public void EmptyViewInitHandler(object sender, EventArgs e)
        {
            showNavBar(false, false);
            _isEnableActiveGroupChanged = false;
        }

        /// <summary>
        /// When the main view closes, group switching stops, import and integration are disabled,
        /// and the welcome screen is requested.
        /// </summary>
        [EventSubscription(EventTopicNames.MAIN_VIEW_CLOSED)]
        public void MainViewCloseHandler(object sender, EventArgs e)
        {
            _isEnableActiveGroupChanged = false;
            WorkItem.Commands[CommandNames.IMPORT_COMMAND].Status = CommandStatus.Disabled;
            WorkItem.Commands[CommandNames.INTEGRATION_COMMAND].Status = CommandStatus.Disabled;

            WorkItem.EventTopics[EventTopicNames.WELCOMESCREEN_VIEW_INIT].Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The caption is recorded in groupCap even when selectNavBarPanel ignores the change.
        /// ChangeMenuAccess reads groupCap later.
        /// </summary>
        private void activeMyPredictorHander(object sender, NavBarGroupEventArgs e)
        {
            selectNavBarPanel(e.Group.Caption);
            groupCap= e.Group.Caption;

        }

        /// <summary>
        /// Acts only while _isEnableActiveGroupChanged is true. The MPP caption shows the MPP panel
        /// and enables import and integration. The MCDM caption disables import, enables
        /// integration and shows the MCDM panel. Any other caption changes nothing.
        /// </summary>
        private void selectNavBarPanel(string groupCaption)
        {
            if (!_isEnableActiveGroupChanged)
            {
                return;
            }

            if (groupCaption == UIExtensionSiteNames.MPP_GROUP_CAPTION)
            {
                WorkItem.EventTopics[Interface.Constants.EventTopicNames.MAIN_VIEW_SHOW_MPP].Fire(this,
                    new Infrastructure.Interface.EventArgs<string>(Interface.Constants.UIExtensionSiteNames.MPP_GROUP_CAPTION), WorkItem, PublicationScope.WorkItem);
                WorkItem.Commands[CommandNames.IMPORT_COMMAND].Status = CommandStatus.Enabled;
                WorkItem.Commands[CommandNames.INTEGRATION_COMMAND].Status = CommandStatus.Enabled;
            }
            else if(groupCaption == UIExtensionSiteNames.MCDM_GROUP_CAPTION)
            {
                WorkItem.Commands[CommandNames.IMPORT_COMMAND].Status = CommandStatus.Disabled;
                WorkItem.Commands[CommandNames.INTEGRATION_COMMAND].Status = CommandStatus.Enabled;
                WorkItem.EventTopics[Interface.Constants.EventTopicNames.MAIN_VIEW_SHOW_MCDM].Fire(this,
                    new Infrastructure.Interface.EventArgs<string>(Interface.Constants.UIExtensionSiteNames.MCDM_GROUP_CAPTION), WorkItem, PublicationScope.WorkItem);
            }
        }

        #region Event Subscription

        /// <summary>
        /// Start-up sequence: rebuild the menus and pick the first view, run the periodic update
        /// check, then open a portfolio if a path was passed in. Only the first cached argument is
        /// used.
        /// </summary>
        [EventSubscription(Infrastructure.Interface.Constants.EventTopicNames.START_UP)]
        public void StartUpHander(object sender, EventArgs e)
        {
            initModule();

            updateCheck();

            IApplicationArgumentCache args = MainContainer.Instance.Services.Get<IApplicationArgumentCache>();
            if (args.IsEmpty)
            {
                return;
            }

            string path = args.Args[0];
            // GetExtension returns the extension with its dot, and it must equal the configured
            // portfolio extension exactly or the path is rejected with a message.
            if (System.IO.Path.GetExtension(path) != Common.Settings.Resources.PortfilioFileExtension)
            {
                GlobalMessageBox.Show("The file path is invalid.");
                return;
            }

            try
            {
                // Opening is delegated to LOAD_PORTFOLIO subscribers. An exception from any of
                // them is caught here and shown as a failure to open.
                WorkItem.EventTopics[Interface.Constants.EventTopicNames.LOAD_PORTFOLIO].Fire(this,
                    new Interface.EventArguments.LoadPortfolioEventArg(path), WorkItem, PublicationScope.WorkItem
                    );
            }
            catch(Exception ex)
            {
                GlobalMessageBox.Show("Fail to open the file.", ex);
            }
        }
        /// <summary>
        /// Recomputes menu access each time File or Edit is clicked. Everything is first disabled,
        /// and items are re-enabled only when groupCap is the MPP caption. groupCap is written only
        /// by activeMyPredictorHander, so until the nav bar raises ActiveGroupChanged everything
        /// stays disabled.
        /// </summary>
        public void ChangeMenuAccess()
        {
            newpfBarButton.Enabled = false;
            WorkItem.Commands[CommandNames.ADD_PORTFOLIO].Status = CommandStatus.Disabled;

            openpfBarButton.Enabled = false;
            WorkItem.Commands[CommandNames.OPEN_PORTFOLIO].Status = CommandStatus.Disabled;

            importmplBarButton.Enabled = false;
            WorkItem.Commands[CommandNames.IMPORT_COMMAND].Status = CommandStatus.Disabled;

            importPivotReportmplBarButton.Enabled = false;
            WorkItem.Commands[CommandNames.IMPORT_PIVOT_REPORT_COMMAND].Status = CommandStatus.Disabled;

            addBarButton.Enabled = false;
            WorkItem.Commands[CommandNames.ADD_DATA].Status = CommandStatus.Disabled;

            deleteBarButton.Enabled = false;
            WorkItem.Commands[CommandNames.DELETE_DATA].Status = CommandStatus.Disabled;

            duplicateBarButton.Enabled = false;
            WorkItem.Commands[CommandNames.DUPLICATE_DATA].Status = CommandStatus.Disabled;

            integrateBarButton.Enabled = false;
            WorkItem.Commands[CommandNames.INTEGRATION_COMMAND].Status = CommandStatus.Disabled;

            agreportBarButton.Enabled = false;
            WorkItem.Commands[CommandNames.VIEW_ARGREPORT].Status = CommandStatus.Disabled;
            // Example in Full mode with the MPP group and a non-portfolio node: import, pivot
            // import, add, delete, duplicate, integration and Service Planning become enabled. In
            // other modes the same node enables only Service Planning, and a null selectednode
            // leaves only the always-present Full items.
            if (groupCap == Interface.Constants.UIExtensionSiteNames.MPP_GROUP_CAPTION)
            {
                if (_productMode == ProductMode.Full)
                {
                    // In Full mode New and Open are re-enabled for any selection in the MPP group.
                    // The Import button is also enabled here, but its command Status is not
                    // changed.
                    EnableFullModeFeatures_AlwaysPressent();
                }
                if (selectednode != null)
                {
                    if (selectednode.RecordInfo.Type != Lorleno.Client.MyPredictor.Component.Sections.Root.RootType.Portfolio)
                    {
                        if (_productMode == ProductMode.Full)
                        {

                            WorkItem.Commands[CommandNames.IMPORT_COMMAND].Status = CommandStatus.Enabled;

                            importPivotReportmplBarButton.Enabled = true;
                            WorkItem.Commands[CommandNames.IMPORT_PIVOT_REPORT_COMMAND].Status = CommandStatus.Enabled;

                            addBarButton.Enabled = true;
                            WorkItem.Commands[CommandNames.ADD_DATA].Status = CommandStatus.Enabled;

                            deleteBarButton.Enabled = true;
                            WorkItem.Commands[CommandNames.DELETE_DATA].Status = CommandStatus.Enabled;

                            duplicateBarButton.Enabled = true;
                            WorkItem.Commands[CommandNames.DUPLICATE_DATA].Status = CommandStatus.Enabled;

                            integrateBarButton.Enabled = true;
                            WorkItem.Commands[CommandNames.INTEGRATION_COMMAND].Status = CommandStatus.Enabled;
                        }

                        agreportBarButton.Enabled = true;
                        WorkItem.Commands[CommandNames.VIEW_ARGREPORT].Status = CommandStatus.Enabled;
                        
                    }
                    else if (selectednode != null && selectednode.RecordInfo.Type == Lorleno.Client.MyPredictor.Component.Sections.Root.RootType.Portfolio)
                    {
                        if (_productMode == ProductMode.Full)
                                {
                                    newpfBarButton.Enabled = true;
                                    WorkItem.Commands[CommandNames.ADD_PORTFOLIO].Status = CommandStatus.Enabled;

                                    openpfBarButton.Enabled = true;
                                    WorkItem.Commands[CommandNames.OPEN_PORTFOLIO].Status = CommandStatus.Enabled;

                                    importmplBarButton.Enabled = true;
                                    WorkItem.Commands[CommandNames.IMPORT_COMMAND].Status = CommandStatus.Enabled;

                                    importPivotReportmplBarButton.Enabled = true;
                                    WorkItem.Commands[CommandNames.IMPORT_PIVOT_REPORT_COMMAND].Status = CommandStatus.Enabled;

                                    addBarButton.Enabled = true;
                                    WorkItem.Commands[CommandNames.ADD_DATA].Status = CommandStatus.Enabled;

                                    deleteBarButton.Enabled = true;
                                    WorkItem.Commands[CommandNames.DELETE_DATA].Status = CommandStatus.Enabled;

                                    duplicateBarButton.Enabled = true;
                                    WorkItem.Commands[CommandNames.DUPLICATE_DATA].Status = CommandStatus.Enabled;

                                    integrateBarButton.Enabled = true;
                                    WorkItem.Commands[CommandNames.INTEGRATION_COMMAND].Status = CommandStatus.Enabled;
                                }

                        // The portfolio node also enables Service Planning regardless of product mode.
                        agreportBarButton.Enabled = true;
                        WorkItem.Commands[CommandNames.VIEW_ARGREPORT].Status = CommandStatus.Enabled;                        
                    }
                }
            }
        }
        /// <summary>
        /// Enables New and Open, including their command status, and the Import button without
        /// touching its command.
        /// </summary>
        private void EnableFullModeFeatures_AlwaysPressent()
        {
            newpfBarButton.Enabled = true;
            WorkItem.Commands[CommandNames.ADD_PORTFOLIO].Status = CommandStatus.Enabled;

            openpfBarButton.Enabled = true;
            WorkItem.Commands[CommandNames.OPEN_PORTFOLIO].Status = CommandStatus.Enabled;

            importmplBarButton.Enabled = true;
        }

        

        /// <summary>
        /// Both menu click handlers simply refresh access, so enabled states follow the current
        /// group and node at the moment the menu is opened.
        /// </summary>
        public void fileMenu_ItemClick(object sender, EventArgs e)
        {
                ChangeMenuAccess();
        }
        private void editMenu_ItemClick(object sender, EventArgs e)
        {
            ChangeMenuAccess();
        }

        /// <summary>
        /// Rebuilds the main menu from scratch: clears the root menu and toolbar, hides the toolbar
        /// through TOOLBAR_STATE, and adds File, Edit, Tool and Help submenus filled with the
        /// prebuilt buttons. It then enables them from the licence check and mode, fires the
        /// welcome or empty view init, and checks licence expiry. It is called at start-up and
        /// after a licence change.
        /// </summary>
        private void initModule()
        {
            GlobalLogger.WriteInfo("myPredictor initializing main module.");

            //Menu
            var menuSite = WorkItem.RootWorkItem.UIExtensionSites[Infrastructure.Interface.Constants.UIExtensionSiteNames.MAIN_MENU];
            // Clearing first keeps a repeated call, such as after a licence change, from adding a
            // second set of menus.
            menuSite.Clear();

            //Tool Bar
            WorkItem.RootWorkItem.UIExtensionSites[Infrastructure.Interface.Constants.UIExtensionSiteNames.MAIN_TOOLBAR].Clear();
            WorkItem.EventTopics[Infrastructure.Interface.Constants.EventTopicNames.TOOLBAR_STATE].Fire(
                this, new Infrastructure.Interface.EventArgs<bool>(false), WorkItem.RootWorkItem, PublicationScope.WorkItem
                );

            //Create Menu
            BarSubItem filesubMenu = new BarSubItem();
            filesubMenu.ItemClick += new ItemClickEventHandler(fileMenu_ItemClick);
            filesubMenu.Caption = "&File";
            BarSubItem editsubMenu = new BarSubItem();

            editsubMenu.Caption = "&Edit";
            editsubMenu.ItemClick += new ItemClickEventHandler(editMenu_ItemClick);
            BarSubItem toolsubMenu = new BarSubItem();
            toolsubMenu.Caption = "&Tool";
            BarSubItem helpsubMenu = new BarSubItem();
            // After the four submenus are added to the site below, the image collection is
            // attached through the Help submenu's bar manager, which is how the buttons'
            // ImageIndex values get their icons.
            helpsubMenu.Caption = "&Help";

            //Add File Menu to UI extension point
            menuSite.Add(filesubMenu);

            //Add Edit Menu to UI extension point
            menuSite.Add(editsubMenu);

            //Add Tool Menu to UI extension point
            menuSite.Add(toolsubMenu);

            //Add Help Menu to UI extension point
            menuSite.Add(helpsubMenu);

            //Add the ImageList
            helpsubMenu.Manager.Images = _imageCollection;

            {
                //File Menu
                //Create New Portfolio
                filesubMenu.AddItem(newpfBarButton);

                //Open Portfolio
                filesubMenu.AddItem(openpfBarButton);

                // Download Sample Portfolio is added only in Full mode. New, Open and Save As are
                // added in every mode, though their commands are bound only in Full mode.
                filesubMenu.AddItem(_saveaspfBarButton);
                if (_productMode == ProductMode.Full)
                {
                    filesubMenu.AddItem(_fileDownloadDemoFileBarButton);
                }

                //Import Tasks
                filesubMenu.AddItem(importmplBarButton).BeginGroup = true;

                //Import Pivot Report
                filesubMenu.AddItem(importPivotReportmplBarButton);

                //Integration
                filesubMenu.AddItem(integrateBarButton);

                //Add Edit Menu
                editsubMenu.AddItem(addBarButton).BeginGroup = true;

                //Delete Edit Menu
                editsubMenu.AddItem(deleteBarButton);

                //Duplicate Edit Menu
                editsubMenu.AddItem(duplicateBarButton);
            }

            //Argrepot
            filesubMenu.AddItem(agreportBarButton);

            //Close
            filesubMenu.AddItem(_exitBarButton).BeginGroup = true;

            //Tool Menu
            //Preference
            toolsubMenu.AddItem(_preferenceBarButton);

            //Compact File
            toolsubMenu.AddItem(_compactFileBarButton);

            //Degradation Profile Simulator
            toolsubMenu.AddItem(_degradationProfileSimulatorBarButton);

            //Help Menu
            helpsubMenu.AddItem(_helpUserManualBarButton);

            //License
            helpsubMenu.AddItem(_licenseBarButton);

            //Report Bug
            helpsubMenu.AddItem(_reportBugBarButton);

            //Update
            helpsubMenu.AddItem(_updateBarButton);

            //About
            helpsubMenu.AddItem(_aboutBarButton);

            // Demo mode skips the licence check. In other modes a failed Check clears the
            // asset-category cache, disables File, Edit and Tool, disables the MPP navigation
            // items and shows the empty view. Help stays enabled, so Licence, Update and Report
            // Issue remain reachable.
            ILicenseReader licenseReader = WorkItem.Services.Get<ILicenseReader>(true);
            if (_productMode != ProductMode.Demo && !licenseReader.Check())
            {
                //Clear Cache
                WorkItem.Services.Get<IAssetCategoryService>(true).Clear();

                //File Menu
                filesubMenu.Enabled = false;

                //Edit Menu
                editsubMenu.Enabled = false;
                

                //Tool Menu
                toolsubMenu.Enabled = false;


                UpdateNavBarItem(false);

                WorkItem.EventTopics[EventTopicNames.EMPTY_VIEW_INIT].Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);
            }
            else
            {
                //File Menu
                filesubMenu.Enabled = true;

                //Edit Menu
                editsubMenu.Enabled = true;
                
                //Tool Menu
                toolsubMenu.Enabled = true;

                // A passing licence outside Full mode still enables File and Edit, but the Tool
                // menu is switched off again.
                if (_productMode != ProductMode.Full)
                {
                    //Tool Menu - only available in full mode
                    toolsubMenu.Enabled = false;
                }


                UpdateNavBarItem(true);

                WorkItem.EventTopics[EventTopicNames.WELCOMESCREEN_VIEW_INIT].Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);
            }

            // The expiry reminder runs on both branches, right after the menus are set up.
            AssetIndexLicenseContent licenseContent = licenseReader.Current;
            LicenceNotifyExpiryCheck(licenseContent);
        }

        /// <summary>
        /// Enables or disables only the NavGroup and ButtonGroup controls inside the MPP group. It
        /// does nothing if the group or its container has not been built yet.
        /// </summary>
        private void UpdateNavBarItem(bool enable)
        {
            if(_mppNavBarGroup == null || _mppNavBarGroup.ControlContainer == null)
            {
                return;
            }

            foreach (var control in _mppNavBarGroup.ControlContainer.Controls)
            {
                NavGroup navGroup = control as NavGroup;
                if(navGroup != null)
                {
                    navGroup.Enabled = enable;
                }
                ButtonGroup btnGroup = control as ButtonGroup;
                if (btnGroup != null)
                {
                    btnGroup.Enabled = enable;
                }
            }
        }

        /// <summary>
        /// Refills the asset-category service from the current licence. With reload true it first
        /// refreshes licence status, resets the product mode and clears the nav tree. A null
        /// licence leaves the category list empty. Each AssetCategory becomes one
        /// AssetCategoryObject built from its Cid and Label.
        /// </summary>
        private void loadLicense(bool reload)
        {
            IAssetCategoryService assetCategoryObjects = WorkItem.Services.Get<IAssetCategoryService>(true);
            // The categories are cleared before the licence is read, so a missing licence or an
            // early return leaves none behind from a previous load.
            assetCategoryObjects.Clear();

            ILicenseReader licenseReader = WorkItem.Services.Get<ILicenseReader>(true);
            if (reload)
            {
                licenseReader.UpdateLicenseStatus();

                ProductModeLocatorService locator = WorkItem.Services.Get<ProductModeLocatorService>(true);
                locator.Init(licenseReader.ProductMode);
                _productMode = locator.ProductMode;

                // The nav tree service is fetched without ensureExists, unlike the other services
                // in this method.
                WorkItem.Services.Get<Lorleno.Client.MyPredictor.Interface.Services.INavTreeService>().ClearTreeList();
            }

            AssetIndexLicenseContent licenseContent = licenseReader.Current;
            if (licenseContent == null)
            {
                return;
            }

            foreach (AssetCategory category in licenseContent.AssetList)
            {
                AssetCategoryObject assetCategoryObject = new AssetCategoryObject(category.Cid, category.Label);
                assetCategoryObjects.Add(assetCategoryObject);
            }
            GlobalLogger.WriteInfo("myPredictor module license loaded : " + licenseReader.Current.LicenseTo);
        }

        /// <summary>
        /// Reminds the user when the licence expires within 30 days. An expiry 12 days after today
        /// gives days = 12, which shows the reminder. An expiry one day past gives -1, and 31 days
        /// ahead gives 31, both skipped. Non-expiring licences return at once.
        /// </summary>
        private void LicenceNotifyExpiryCheck(AssetIndexLicenseContent licenseContent)
        {
            if (licenseContent.ExpireDate == ConstantsLicense.NonExpireDate)
            {
                return;
            }
            DateTime expireDate = licenseContent.ExpireDate;
            DateTime currentDate = DateTime.Now.Date;
            int days = (expireDate.Date - currentDate.Date).Days;
            if (days < 0 || days > 30)
            {
                return;
            }

            LicenceExpiryNotifyHelper licenceNotifyHelper = new LicenceExpiryNotifyHelper();
            string roaming = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // The reminder preference is kept in a folder under the user's roaming ApplicationData
            // directory.
            string savePath = string.Format("{0}\\Cysalix\\\\myPredictor\\", roaming);
            // If the user already asked not to be reminded for this expiry date, no dialog is
            // shown.
            if (licenceNotifyHelper.IsDontRemindMe(savePath, expireDate.Date))
            {
                return;
            }
            LicenceReminder reminder = new LicenceReminder(days, false);
            reminder.ShowDialog();
            // The checkbox result is read before Dispose releases the dialog.
            var dontRemindMe = reminder.DontRemindMe;
            reminder.Dispose();
            if (!dontRemindMe)
            {
                return;
            }
            // Today's date is stored as yyyy-MM-dd text together with the save path, which
            // IsDontRemindMe checks on later runs.
            licenceNotifyHelper.SetDontRemindMe(savePath, currentDate.Date.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// Changes the nav pane state and group visibility with group switching suspended. Any
        /// ActiveGroupChanged raised by these property changes only records groupCap. The finally
        /// block restores the caller's flag even if a setter throws.
        /// </summary>
        private void showNavBar(bool isShow,bool showMcdm)
        {
            bool isEnableActiveGroupChanged = _isEnableActiveGroupChanged;
            _isEnableActiveGroupChanged = false;
            try
            {
                _navBar.OptionsNavPane.NavPaneState = isShow ? NavPaneState.Expanded : NavPaneState.Collapsed;
                _mppNavBarGroup.NavigationPaneVisible = isShow;
                _mcdmNavBarGroup.NavigationPaneVisible = showMcdm;
            }
            finally
            {
                _isEnableActiveGroupChanged = isEnableActiveGroupChanged;
            }
        }

        #region Check Update
        /// <summary>
        /// Minimum number of days between automatic update checks.
        /// </summary>
        private const int AutoUpdateInterval = 30;
        /// <summary>
        /// Automatic update check at start-up. It runs only when enabled in configuration and at
        /// least 30 days have passed. A fetch failure is only logged, and a connection error shows
        /// a dialog. In both cases the last check date is left unchanged, so the check is retried
        /// on the next start.
        /// </summary>
        private void updateCheck()
        {
            if (!Configurations.Instance.IsCheckUpdate)
            {
                return;
            }

            DateTime lastUpdateDate = Configurations.Instance.LastUpdateDate;
            DateTime today = DateTime.Today;
            TimeSpan timeSpan = today.Subtract(lastUpdateDate);
            // Math.Abs also skips the check when the stored date lies up to 29 days in the future.
            // Example: last check 45 days ago gives 45, which proceeds; 10 days ago gives 10,
            // which returns.
            if (Math.Abs(timeSpan.Days) < AutoUpdateInterval)
            {
                return;
            }

            UpdateModel updateModel = null;
            try
            {
                updateModel = WorkItem.Services.Get<ICheckUpdateHelper>(true).ServerInfoModel;
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException("Fail to perform the update check.", ex);
                return;
            }

            if (updateModel.HasConnectionError)
            {
                CheckUpdateHelper.ShowConnectionIssueDialog();
                return;
            }

            // Unlike the manual Check for Updates command, the dialog appears only when the server
            // reports a newer version.
            if (!updateModel.IsUpToDate)
            {
                UpdateHelper updateHelper = new UpdateHelper(updateModel);
                updateHelper.Show();
            }

            // Saved only after the server was reached, whether or not an update was offered, so
            // the next automatic check comes 30 or more days later.
            Common.Settings.Configurations.Instance.LastUpdateDate = today;
            Common.Settings.Configurations.Instance.Save();
        }

        #endregion

        #endregion

        #endregion

        #endregion
        /// <summary>
        /// Caption of the last group reported by ActiveGroupChanged. ChangeMenuAccess enables items
        /// only when it equals the MPP caption.
        /// </summary>
        string groupCap = "";
        /// <summary>
        /// While false, selectNavBarPanel ignores group changes. It is set true only by
        /// MainViewInitHandler and is held false during showNavBar.
        /// </summary>
        private bool _isEnableActiveGroupChanged;
    }
}
