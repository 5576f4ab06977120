/*
 * Builds the shell's main screen: a navigation bar docked left, a display workspace filling the
 * rest, and menu, tool and status bars run by one bar manager. A presenter is injected through the
 * write-only Presenter property, which links it back to this view. The internal accessors hand the
 * bars and nav bar to the presenter, which registers them as UI extension sites. When the control
 * loads it calls the presenter's startup action, and it disposes the presenter along with itself.
 * SetStatusLabel is how status text reaches the status bar.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraNavBar;
using CABDevExpress.Workspaces;

#endregion

namespace Lorleno.Infrastructure.Layout
{
    public class ShellLayoutView : DevExpress.XtraEditors.XtraUserControl
    {
        // made by hand becasue designer creates defalut instance on form
        private ShellLayoutViewPresenter _presenter;

        private System.ComponentModel.IContainer components;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace mainDisplayWorkspace;
        private CABDevExpress.Workspaces.XtraNavBarWorkspace navBarWorkspace;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar mainToolStrip;
        private DevExpress.XtraBars.Bar mainMenuStrip;
        private DevExpress.XtraBars.Bar mainStatusStrip;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem statusLabel;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;


        public ShellLayoutView()
        {
            InitializeComponent();
            // InitializeComponent has already given both workspaces their designer names. These
            // lines overwrite those names afterwards.
            this.navBarWorkspace.Name = "Lorleno.Infrastructure.Interface.Constants.WorkspaceNames - NavBarWorkspace";
            this.mainDisplayWorkspace.Name = Interface.Constants.WorkspaceNames.MainDisplayWorkspace;
            
            // MainNavBar returns navBarWorkspace itself, so this turns off the overflow panel and
            // splitter on that workspace.
            this.MainNavBar.OptionsNavPane.ShowOverflowPanel = false;
            this.MainNavBar.OptionsNavPane.ShowSplitter = false;

        }

        // called when form is loaded
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The Presenter setter must have run before the form loads, or this call throws on a
            // null presenter.
            _presenter.StartupAction();
        }

        /// <summary>
        /// Write-only property. Setting it stores the presenter and sets the presenter's View to
        /// this control, which is the only way _presenter is assigned.
        /// </summary>
        [CreateNew]
        public ShellLayoutViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        internal DevExpress.XtraBars.Bar MainMenuStrip
        {
            get { return this.mainMenuStrip; }
        }
    
        internal DevExpress.XtraBars.Bar MainStatusStrip
        {
            get { return this.mainStatusStrip; }
        }
        internal DevExpress.XtraBars.Bar MainToolbarStrip
        {
            get { return this.mainToolStrip; }
        }
        internal DevExpress.XtraNavBar.NavBarControl MainNavBar
        {
            get { return this.navBarWorkspace; }
        }
 
        public void SetStatusLabel(string text)
        {
            this.statusLabel.Caption = text;
        }
 
        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {

                // Guarded because no presenter may have been injected, for example when the
                // control is only created by the designer.
                if (_presenter != null)
                {
                    _presenter.Dispose();
                    
                }
                if (components != null)
                {
                    components.Dispose();
                }
            
                
            }
            base.Dispose(disposing);
           
        }



        /// <summary>
        /// The status bar shows statusLabel through LinksPersistInfo, starting with the caption
        /// "Ready". The menu and status bars are also set as the bar manager's MainMenu and
        /// StatusBar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.navBarWorkspace = new CABDevExpress.Workspaces.XtraNavBarWorkspace();
            this.mainDisplayWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.mainToolStrip = new DevExpress.XtraBars.Bar();
            this.mainMenuStrip = new DevExpress.XtraBars.Bar();
            this.mainStatusStrip = new DevExpress.XtraBars.Bar();
            this.statusLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.navBarWorkspace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarWorkspace
            // 
            this.navBarWorkspace.ActiveGroup = null;
            this.navBarWorkspace.ContentButtonHint = null;
            this.navBarWorkspace.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarWorkspace.Location = new System.Drawing.Point(0, 49);
            this.navBarWorkspace.Name = "navBarWorkspace";
            this.navBarWorkspace.OptionsNavPane.ExpandedWidth = 204;
            this.navBarWorkspace.Size = new System.Drawing.Size(260, 510);
            this.navBarWorkspace.TabIndex = 0;
            this.navBarWorkspace.Text = "xtraNavBarWorkspace1";
            this.navBarWorkspace.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            this.navBarWorkspace.NavPaneMinimizedGroupFormShowing += new System.EventHandler<DevExpress.XtraNavBar.NavPaneMinimizedGroupFormShowingEventArgs>(this.preventPopupGroupForm);
            // 
            // mainDisplayWorkspace
            // 
            this.mainDisplayWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainDisplayWorkspace.Location = new System.Drawing.Point(260, 49);
            this.mainDisplayWorkspace.Name = "mainDisplayWorkspace";
            this.mainDisplayWorkspace.Size = new System.Drawing.Size(589, 510);
            this.mainDisplayWorkspace.TabIndex = 1;
            this.mainDisplayWorkspace.Text = "mainDisplayWorkspace";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainToolStrip,
            this.mainMenuStrip,
            this.mainStatusStrip});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("File Menu", new System.Guid("51761b86-fef4-4de9-936a-f4b335fa697d")),
            new DevExpress.XtraBars.BarManagerCategory("Status Bar", new System.Guid("2c81c78d-1a55-48bf-ba60-b006c2ad14a2")),
            new DevExpress.XtraBars.BarManagerCategory("Main Menu", new System.Guid("b8eb75de-72d6-462d-8dfc-4aea8c83ea15"))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusLabel});
            this.barManager1.MainMenu = this.mainMenuStrip;
            this.barManager1.MaxItemId = 9;
            this.barManager1.StatusBar = this.mainStatusStrip;
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.BarName = "Tools";
            this.mainToolStrip.DockCol = 0;
            this.mainToolStrip.DockRow = 1;
            this.mainToolStrip.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainToolStrip.FloatLocation = new System.Drawing.Point(866, 241);
            this.mainToolStrip.OptionsBar.AllowQuickCustomization = false;
            this.mainToolStrip.OptionsBar.DisableClose = true;
            this.mainToolStrip.OptionsBar.DisableCustomization = true;
            this.mainToolStrip.OptionsBar.UseWholeRow = true;
            this.mainToolStrip.Text = "Tools";
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.BarName = "Main menu";
            this.mainMenuStrip.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.mainMenuStrip.DockCol = 0;
            this.mainMenuStrip.DockRow = 0;
            this.mainMenuStrip.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenuStrip.FloatLocation = new System.Drawing.Point(311, 196);
            this.mainMenuStrip.OptionsBar.AllowQuickCustomization = false;
            this.mainMenuStrip.OptionsBar.DisableClose = true;
            this.mainMenuStrip.OptionsBar.DisableCustomization = true;
            this.mainMenuStrip.OptionsBar.DrawDragBorder = false;
            this.mainMenuStrip.OptionsBar.UseWholeRow = true;
            this.mainMenuStrip.Text = "Main menu";
            // 
            // mainStatusStrip
            // 
            this.mainStatusStrip.BarName = "Status bar";
            this.mainStatusStrip.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.mainStatusStrip.DockCol = 0;
            this.mainStatusStrip.DockRow = 0;
            this.mainStatusStrip.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.mainStatusStrip.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusLabel)});
            this.mainStatusStrip.OptionsBar.AllowQuickCustomization = false;
            this.mainStatusStrip.OptionsBar.DisableClose = true;
            this.mainStatusStrip.OptionsBar.DisableCustomization = true;
            this.mainStatusStrip.OptionsBar.DrawDragBorder = false;
            this.mainStatusStrip.OptionsBar.UseWholeRow = true;
            this.mainStatusStrip.Text = "Status bar";
            // 
            // statusLabel
            // 
            this.statusLabel.Caption = "Ready";
            this.statusLabel.CategoryGuid = new System.Guid("2c81c78d-1a55-48bf-ba60-b006c2ad14a2");
            this.statusLabel.Id = 3;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(260, 49);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 510);
            this.splitterControl1.TabIndex = 4;
            this.splitterControl1.TabStop = false;
            // 
            // ShellLayoutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.mainDisplayWorkspace);
            this.Controls.Add(this.navBarWorkspace);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ShellLayoutView";
            this.Size = new System.Drawing.Size(849, 584);
            ((System.ComponentModel.ISupportInitialize)(this.navBarWorkspace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        // Stop NavBar popup form being displayed when an item is selected.
        private void preventPopupGroupForm(object sender, DevExpress.XtraNavBar.NavPaneMinimizedGroupFormShowingEventArgs e)
        {
            // When the pane is minimized, selecting a group closes the popup form it would show
            // and expands the pane instead.
            e.NavPaneForm.Close();
            ((NavBarControl)sender).OptionsNavPane.NavPaneState = NavPaneState.Expanded;
        }
             
    }

}
