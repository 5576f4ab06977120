/*
 * A WinForms welcome screen that serves as the view half of a view/presenter pair. The presenter
 * arrives through the injected Presenter setter, which links it back to this view. OnLoad asks the
 * presenter to get ready, then shows or hides whole groups of controls by product mode. Every
 * click handler forwards to a presenter method and turns any exception into a message box. Up to
 * six recent-file buttons are filled from the presenter's list, and each button's Tag holds the
 * full path that the click and context-menu handlers read back.
 */
#region System Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.MyPredictor.Component.UIControls;
using Lorleno.Client.MyPredictor.Interface.Services;
using Lorleno.Client.MyPredictor.Properties;
using Resources = Lorleno.Client.MyPredictor.Properties.Resources;
using Lorleno.Client.MyPredictor.Views.MainView;
using Lorleno.Common.Component;
using Lorleno.Infrastructure.Interface.Constants;
using Microsoft.Practices.ObjectBuilder;

#endregion

namespace Lorleno.Client.MyPredictor.Views.WelcomeScreenView
{
    public class WelcomeScreenView : UserControl, IWelcomeScreenView
    {
        /// <summary>
        /// Fixed slots in display order. LoadRecentFiles puts the i-th record into slot i, so the
        /// first record lands on button_RecentFile1.
        /// </summary>
        readonly List<Button> _recentFiles;
        /// <summary>
        /// Caps both the list capacity and the number of records LoadRecentFiles shows. It must not
        /// exceed the six buttons in _recentFiles, because LoadRecentFiles indexes the list by this
        /// bound.
        /// </summary>
        const int MAX_RECENT_FILES = 6;
        /// <summary>
        /// Null until the Presenter setter runs; OnLoad, the handlers and LoadRecentFiles all
        /// dereference it without a check.
        /// </summary>
        private WelcomeScreenViewPresenter _presenter;
        private IContainer components;

        #region Constructors

        public WelcomeScreenView()
        {
            InitializeComponent();
            // Replaces the designer's "N/A" placeholder with the resource text.
            label3.Text = ResourcesDesc.PortfolioDescription;
            var barColor = Color.Black;
            var barColor2 = Color.FromArgb(64, 64, 64);
            var textColor = Color.FromArgb(0, 141, 168);

            // The helper objects are not kept in fields. The primary actions and recent files use
            // the black bar, and the secondary buttons use dark gray.
            new ButtonAppearenceHelper(button_NewPortfolio, barColor, textColor);
            new ButtonAppearenceHelper(button_OpenPortfolio, barColor, textColor);
            new ButtonAppearenceHelper(button_launchEsri, barColor2, textColor);
            new ButtonAppearenceHelper(button_Quickstart, barColor2, textColor);
            new ButtonAppearenceHelper(button_Resources, barColor2, textColor);
            new ButtonAppearenceHelper(button_Manual, barColor2, textColor);
            new ButtonAppearenceHelper(button_OpenDemoPortfolio, barColor2, textColor);
            new ButtonAppearenceHelper(button_openOtherDemo, barColor2, textColor);

            // Hidden at construction; OnLoad can show button_launchEsri again, while the other
            // three stay hidden.
            button_launchEsri.Visible = false;
            button_Quickstart.Visible = false;
            button_Resources.Visible = false;
            button_Manual.Visible = false;

            // By designer positions, slots 1 to 3 form the left column and slots 4 to 6 the right,
            // so records fill downward and then across.
            _recentFiles = new List<Button>(MAX_RECENT_FILES)
                               {
                                   button_RecentFile1,
                                   button_RecentFile2,
                                   button_RecentFile3,
                                   button_RecentFile4,
                                   button_RecentFile5,
                                   button_RecentFile6
                               };

            // One context menu is shared by all six buttons; its handlers find the clicked button
            // through SourceControl instead of through a per-button menu.
            var openFileLink = new ToolStripMenuItem("Open", Resources.view, openRecentFileLink);
            var removeFileLink = new ToolStripMenuItem("Remove", Resources.btnDelete, removeRecentFileLink);
            var recentFileContextMenu = new ContextMenuStrip();
            recentFileContextMenu.Items.AddRange(new ToolStripItem[] { openFileLink, removeFileLink });

            foreach (var button in _recentFiles)
            {
                new ButtonAppearenceHelper(button, barColor, textColor);
                button.Visible = false;
                button.AutoEllipsis = true;
                button.Click += button_RecentFile_Click;
                button.ContextMenuStrip = recentFileContextMenu;
            }

            button_OpenPortfolio.Click += button_OpenPortfolio_Click;
            button_NewPortfolio.Click += button_NewPortfolio_Click;
            button_OpenDemoPortfolio.Click += button_OpenDemoPortfolio_Click;
            // The second open button shares the Open Portfolio handler, so both call
            // OpenFileHandler.
            button_openOtherDemo.Click += button_OpenPortfolio_Click;
            superFlatButton_watchHowto.Click += button_WatchVideo_Click;
            button_launchEsri.Click += button_launchEsriStoryMap_Click;
            superFlatButton_Registration.Click += superFlatButton_Registration_Click;
            superFlatButton_ContactCysalix.Click += superFlatButton_ContactCysalix_Click;
            
            toolTipController.ShowShadow = false;
            toolTipController.Appearance.BackColor = Color.White;

            // DPI scaling is applied only to the large action buttons, not to the recent-file
            // buttons or labels.
            var dpi = DpiHelper.GetLazyDpi(this);
            DpiHelper.SetControlDpi(button_NewPortfolio, dpi, true, false);
            DpiHelper.SetControlDpi(button_OpenPortfolio, dpi, true, false);
            DpiHelper.SetControlDpi(button_launchEsri, dpi, true, false);
            DpiHelper.SetControlDpi(button_OpenDemoPortfolio, dpi, true, false);
            DpiHelper.SetControlDpi(button_openOtherDemo, dpi, true, false);
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // OnViewReady runs before base.OnLoad, so presenter setup finishes before Load
            // subscribers run and before ProductMode is read.
            _presenter.OnViewReady();
            base.OnLoad(e);


            // WebDropins keeps New, Open and Recent, and drops the demo, trial and contact
            // controls. Every other mode does the opposite, hiding New, Open and Recent. The
            // designer places the demo buttons at the same spots as New and Open, so each mode
            // shows only one set.
            if (_presenter.ProductMode == ProductMode.WebDropins)
            {
                button_OpenDemoPortfolio.Hide();
                button_openOtherDemo.Hide();
                button_launchEsri.Hide();

                labelWhiteSpaces.Hide();
                labelLicenceCount.Hide();
                labelContactUs.Hide();

                superFlatButton_Registration.Hide();
                superFlatButton_ContactCysalix.Hide();
                superFlatButton_watchHowto.Hide();
            }
            else
            {
                // The Esri button becomes visible only in Normal mode inside the US region; in
                // every other case it keeps the hidden state set by the constructor.
                if (_presenter.ProductMode == ProductMode.Normal && DemofileChecker.IsUsRegion())
                    button_launchEsri.Visible = true;
                var remainingDays = _presenter.GetTrialRemainingDays();
                // For example, 12 remaining days gives "Your demo will expire in 12 days. Have a
                // licence key?", which overwrites the designer's placeholder count.
                labelLicenceCount.Text = string.Format("Your demo will expire in {0} days. Have a licence key?", remainingDays);
                button_NewPortfolio.Hide();
                button_OpenPortfolio.Hide();
                label_OpenRecent.Hide();
               

                foreach (var button in _recentFiles)
                {
                    button.Hide();
                }
            }
        }

        #region Injected Properties
        /// <summary>
        /// ObjectBuilder builds a new presenter for this attribute and assigns it here. The setter
        /// then sets the presenter's View, so the presenter can call back into this control.
        /// </summary>
        [CreateNew]
        public WelcomeScreenViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Every handler follows this pattern: any exception is caught and shown with a short
        /// message, so a failure never escapes the click event.
        /// </summary>
        private void button_NewPortfolio_Click(object sender, EventArgs e)
        {
            try
            {
                _presenter.AddNewHandler();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to add a new file.", ex);
            }
        }

        private void button_OpenPortfolio_Click(object sender, EventArgs e)
        {
            try
            {
                _presenter.OpenFileHandler();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to open the file.", ex);
            }
        }

        private void button_RecentFile_Click(object sender, EventArgs e)
        {
            try
            {
                var sendedByButton = (Button)sender;
                // Tag holds the full path written by LoadRecentFiles; a button never filled keeps
                // a null Tag, which is passed on as null.
                _presenter.LoadFileHandler((String)sendedByButton.Tag);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to open the file.", ex);
            }
        }

        private void superFlatButton_ContactCysalix_Click(object sender, EventArgs e)
        {
            try
            {
                _presenter.ContactCysalixHandler();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to launch browser.", ex);
            }
        }
        private void superFlatButton_Registration_Click(object sender, EventArgs e)
        {
            try
            {
                _presenter.RegistrationHandler();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to register.", ex);
            }
        }

        private void openRecentFileLink(object sender, EventArgs e)
        {
            try
            {
                // The sender is the menu item, its Owner is the shared ContextMenuStrip, and
                // SourceControl is the recent-file button that was right-clicked.
                var handler = (Button)((ContextMenuStrip)((ToolStripItem)sender).Owner).SourceControl;
                _presenter.LoadFileHandler((String)handler.Tag);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to open the file.", ex);
            }
        }

        private void removeRecentFileLink(object sender, EventArgs e)
        {
            try
            {
                var handler = (Button)((ContextMenuStrip)((ToolStripItem)sender).Owner).SourceControl;
                _presenter.RemoveRecentFile((String)handler.Tag);
                // Reloading shifts the remaining records up. With four records, removing the
                // second leaves three, so slots 1 to 3 are refilled and slot 4 is hidden.
                LoadRecentFiles();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to remove the file.", ex);
            }
        }

        private void button_OpenDemoPortfolio_Click(object sender, EventArgs e)
        {
            try
            {
                _presenter.OpenDemoFileHandler();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to open the file.", ex);
            }
        }

        private void button_WatchVideo_Click(object sender, EventArgs e)
        {
            try
            {
                _presenter.WatchVideoHandler();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to launch video.", ex);
            }
        }

        private void button_launchEsriStoryMap_Click(object sender, EventArgs e)
        {
            try
            {
                _presenter.LaunchEsriStoryMap();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to launch browser.", ex);
            }
        }

        #endregion

        /// <summary>
        /// Fills slots in record order and stops at the cap. With 8 records, i reaches 6 and
        /// breaks, so no slot is hidden. With 2 records, i ends at 2, and slots 2 to 5 are hidden.
        /// With 0 records, every slot and the heading are hidden.
        /// </summary>
        public void LoadRecentFiles()
        {
            var recentFiles = _presenter.GetRecentFiles();
            int i = 0;
            foreach (IRecentFileRecord recentFile in recentFiles)
            {
                Button but = _recentFiles[i];
                i++;
                // The leading spaces push the name past the button's background image. Only the
                // file name is shown; the full path goes into the Tag and the tooltip.
                but.Text = "        " + System.IO.Path.GetFileName(recentFile.FilePath);
                but.Tag = recentFile.FilePath;
                toolTipController.SetToolTip(but, recentFile.FilePath);
                but.Visible = true;
                if (i >= MAX_RECENT_FILES)
                    break;
            }
            for (int j = i; j < MAX_RECENT_FILES; j++)
            {
                _recentFiles[j].Visible = false;
            }

            // The "Open Recent" heading is shown only when at least one record was placed.
            if (i == 0)
            {
                label_OpenRecent.Visible = false;
            }
            else
            {
                if (label_OpenRecent.Visible == false)
                    label_OpenRecent.Visible = true;
            }
        }

        #region Dispose/DesignerCode
        /// <summary>
        /// Disposing the view also disposes its presenter, so the view owns the presenter's
        /// lifetime.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: one fixed panel inside a layout item that centers it and keeps it
        /// between 890x650 and 910x680. The recent-file and secondary buttons are placed here, but
        /// the constructor and OnLoad decide their visibility.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(WelcomeScreenView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panel1 = new SuperFlatPanel();
            this.superFlatButton_watchHowto = new Component.UIControls.SuperFlatButton();
            this.superFlatButton_ContactCysalix = new Component.UIControls.SuperFlatButton();
            this.labelContactUs = new System.Windows.Forms.Label();
            this.labelWhiteSpaces = new System.Windows.Forms.Label();
            this.superFlatButton_Registration = new Component.UIControls.SuperFlatButton();
            this.labelLicenceCount = new System.Windows.Forms.Label();
            this.button_Manual = new Component.UIControls.SuperFlatButton();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.button_Resources = new Component.UIControls.SuperFlatButton();
            this.button_Quickstart = new Component.UIControls.SuperFlatButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_OpenRecent = new System.Windows.Forms.Label();
            this.button_RecentFile6 = new Component.UIControls.SuperFlatButton();
            this.button_RecentFile3 = new Component.UIControls.SuperFlatButton();
            this.button_RecentFile5 = new Component.UIControls.SuperFlatButton();
            this.button_RecentFile2 = new Component.UIControls.SuperFlatButton();
            this.button_RecentFile4 = new Component.UIControls.SuperFlatButton();
            this.button_RecentFile1 = new Component.UIControls.SuperFlatButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button_launchEsri = new Component.UIControls.SuperFlatButton();
            this.button_OpenPortfolio = new Component.UIControls.SuperFlatButton();
            this.button_NewPortfolio = new Component.UIControls.SuperFlatButton();
            this.button_OpenDemoPortfolio = new Component.UIControls.SuperFlatButton();
            this.button_openOtherDemo = new Component.UIControls.SuperFlatButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTipController = new DevExpress.Utils.ToolTipController();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1952, 154, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1133, 706);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel1.Controls.Add(this.superFlatButton_watchHowto);
            this.panel1.Controls.Add(this.superFlatButton_ContactCysalix);
            this.panel1.Controls.Add(this.labelContactUs);
            this.panel1.Controls.Add(this.labelWhiteSpaces);
            this.panel1.Controls.Add(this.superFlatButton_Registration);
            this.panel1.Controls.Add(this.labelLicenceCount);
            this.panel1.Controls.Add(this.button_Manual);
            this.panel1.Controls.Add(this.pictureBoxLogo);
            this.panel1.Controls.Add(this.button_Resources);
            this.panel1.Controls.Add(this.button_Quickstart);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label_OpenRecent);
            this.panel1.Controls.Add(this.button_RecentFile6);
            this.panel1.Controls.Add(this.button_RecentFile3);
            this.panel1.Controls.Add(this.button_RecentFile5);
            this.panel1.Controls.Add(this.button_RecentFile2);
            this.panel1.Controls.Add(this.button_RecentFile4);
            this.panel1.Controls.Add(this.button_RecentFile1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.button_launchEsri);
            this.panel1.Controls.Add(this.button_OpenPortfolio);
            this.panel1.Controls.Add(this.button_NewPortfolio);
            this.panel1.Controls.Add(this.button_OpenDemoPortfolio);
            this.panel1.Controls.Add(this.button_openOtherDemo);
            this.panel1.Location = new System.Drawing.Point(111, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(910, 675);
            this.panel1.TabIndex = 5;
            // 
            // superFlatButton_watchHowto
            // 
            this.superFlatButton_watchHowto.AutoEllipsis = true;
            this.superFlatButton_watchHowto.CausesValidation = false;
            this.superFlatButton_watchHowto.FlatAppearance.BorderSize = 0;
            this.superFlatButton_watchHowto.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_watchHowto.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_watchHowto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_watchHowto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.superFlatButton_watchHowto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superFlatButton_watchHowto.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.WatchVideo_button;
            this.superFlatButton_watchHowto.Location = new System.Drawing.Point(486, 518);
            this.superFlatButton_watchHowto.Name = "superFlatButton_watchHowto";
            this.superFlatButton_watchHowto.Size = new System.Drawing.Size(169, 52);
            this.superFlatButton_watchHowto.TabIndex = 31;
            this.superFlatButton_watchHowto.UseVisualStyleBackColor = true;
            // 
            // superFlatButton_ContactCysalix
            // 
            this.superFlatButton_ContactCysalix.AutoEllipsis = true;
            this.superFlatButton_ContactCysalix.CausesValidation = false;
            this.superFlatButton_ContactCysalix.FlatAppearance.BorderSize = 0;
            this.superFlatButton_ContactCysalix.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_ContactCysalix.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_ContactCysalix.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_ContactCysalix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.superFlatButton_ContactCysalix.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superFlatButton_ContactCysalix.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.contactCysalix_button;
            this.superFlatButton_ContactCysalix.Location = new System.Drawing.Point(657, 518);
            this.superFlatButton_ContactCysalix.Name = "superFlatButton_ContactCysalix";
            this.superFlatButton_ContactCysalix.Size = new System.Drawing.Size(169, 52);
            this.superFlatButton_ContactCysalix.TabIndex = 30;
            this.superFlatButton_ContactCysalix.UseVisualStyleBackColor = true;
            // 
            // labelContactUs
            // 
            this.labelContactUs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelContactUs.ForeColor = System.Drawing.Color.Black;
            this.labelContactUs.Location = new System.Drawing.Point(111, 537);
            this.labelContactUs.Name = "labelContactUs";
            this.labelContactUs.Size = new System.Drawing.Size(393, 20);
            this.labelContactUs.TabIndex = 29;
            this.labelContactUs.Text = "Need some help? Or simply want to know more?";
            // 
            // labelWhiteSpaces
            // 
            this.labelWhiteSpaces.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWhiteSpaces.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelWhiteSpaces.Location = new System.Drawing.Point(113, 434);
            this.labelWhiteSpaces.Name = "labelWhiteSpaces";
            this.labelWhiteSpaces.Size = new System.Drawing.Size(739, 24);
            this.labelWhiteSpaces.TabIndex = 28;
            this.labelWhiteSpaces.Text = resources.GetString("labelWhiteSpaces.Text");
            // 
            // superFlatButton_Registration
            // 
            this.superFlatButton_Registration.AutoEllipsis = true;
            this.superFlatButton_Registration.CausesValidation = false;
            this.superFlatButton_Registration.FlatAppearance.BorderSize = 0;
            this.superFlatButton_Registration.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_Registration.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_Registration.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.superFlatButton_Registration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.superFlatButton_Registration.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superFlatButton_Registration.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.activate_button;
            this.superFlatButton_Registration.Location = new System.Drawing.Point(488, 460);
            this.superFlatButton_Registration.Name = "superFlatButton_Registration";
            this.superFlatButton_Registration.Size = new System.Drawing.Size(99, 52);
            this.superFlatButton_Registration.TabIndex = 27;
            this.superFlatButton_Registration.UseVisualStyleBackColor = true;
            // 
            // labelLicenceCount
            // 
            this.labelLicenceCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelLicenceCount.ForeColor = System.Drawing.Color.Black;
            this.labelLicenceCount.Location = new System.Drawing.Point(111, 477);
            this.labelLicenceCount.Name = "labelLicenceCount";
            this.labelLicenceCount.Size = new System.Drawing.Size(397, 22);
            this.labelLicenceCount.TabIndex = 26;
            this.labelLicenceCount.Text = "Your demo will expire in 100 days. Have a licence key?";
            // 
            // button_Manual
            // 
            this.button_Manual.AutoEllipsis = true;
            this.button_Manual.CausesValidation = false;
            this.button_Manual.FlatAppearance.BorderSize = 0;
            this.button_Manual.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_Manual.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_Manual.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_Manual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Manual.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Manual.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button_Manual.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.welcomeScreenPoint;
            this.button_Manual.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Manual.Location = new System.Drawing.Point(724, 510);
            this.button_Manual.Name = "button_Manual";
            this.button_Manual.Size = new System.Drawing.Size(84, 35);
            this.button_Manual.TabIndex = 9;
            this.button_Manual.Text = "Manual";
            this.button_Manual.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Manual.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button_Manual.UseVisualStyleBackColor = true;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.logoTop2016;
            this.pictureBoxLogo.Location = new System.Drawing.Point(113, 60);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(300, 74);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLogo.TabIndex = 10;
            this.pictureBoxLogo.TabStop = false;
            // 
            // button_Resources
            // 
            this.button_Resources.AutoEllipsis = true;
            this.button_Resources.CausesValidation = false;
            this.button_Resources.FlatAppearance.BorderSize = 0;
            this.button_Resources.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_Resources.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_Resources.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_Resources.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Resources.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Resources.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button_Resources.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.welcomeScreenPoint;
            this.button_Resources.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Resources.Location = new System.Drawing.Point(698, 470);
            this.button_Resources.Name = "button_Resources";
            this.button_Resources.Size = new System.Drawing.Size(110, 35);
            this.button_Resources.TabIndex = 9;
            this.button_Resources.Text = "Resources";
            this.button_Resources.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Resources.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button_Resources.UseVisualStyleBackColor = true;
            // 
            // button_Quickstart
            // 
            this.button_Quickstart.AutoEllipsis = true;
            this.button_Quickstart.CausesValidation = false;
            this.button_Quickstart.FlatAppearance.BorderSize = 0;
            this.button_Quickstart.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_Quickstart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_Quickstart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_Quickstart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Quickstart.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Quickstart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button_Quickstart.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.welcomeScreenPoint;
            this.button_Quickstart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Quickstart.Location = new System.Drawing.Point(698, 430);
            this.button_Quickstart.Name = "button_Quickstart";
            this.button_Quickstart.Size = new System.Drawing.Size(110, 35);
            this.button_Quickstart.TabIndex = 9;
            this.button_Quickstart.Text = "Quickstart ";
            this.button_Quickstart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Quickstart.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button_Quickstart.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(550, 259);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(279, 147);
            this.label3.TabIndex = 8;
            this.label3.Text = "N/A";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(548, 227);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 29);
            this.label2.TabIndex = 7;
            this.label2.Text = "Portfolio";
            // 
            // label_OpenRecent
            // 
            this.label_OpenRecent.AutoSize = true;
            this.label_OpenRecent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label_OpenRecent.ForeColor = System.Drawing.Color.DimGray;
            this.label_OpenRecent.Location = new System.Drawing.Point(115, 438);
            this.label_OpenRecent.Name = "label_OpenRecent";
            this.label_OpenRecent.Size = new System.Drawing.Size(138, 25);
            this.label_OpenRecent.TabIndex = 7;
            this.label_OpenRecent.Text = "Open Recent";
            // 
            // button_RecentFile6
            // 
            this.button_RecentFile6.AutoEllipsis = true;
            this.button_RecentFile6.BackgroundImage = global::Lorleno.Client.MyPredictor.Properties.Resources.welcomeScreenRecentFile;
            this.button_RecentFile6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_RecentFile6.CausesValidation = false;
            this.button_RecentFile6.FlatAppearance.BorderSize = 0;
            this.button_RecentFile6.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_RecentFile6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button_RecentFile6.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_RecentFile6.Location = new System.Drawing.Point(344, 543);
            this.button_RecentFile6.Name = "button_RecentFile6";
            this.button_RecentFile6.Size = new System.Drawing.Size(215, 26);
            this.button_RecentFile6.TabIndex = 6;
            this.button_RecentFile6.Text = "        Recent Files";
            this.button_RecentFile6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_RecentFile6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_RecentFile6.UseVisualStyleBackColor = true;
            // 
            // button_RecentFile3
            // 
            this.button_RecentFile3.AutoEllipsis = true;
            this.button_RecentFile3.BackgroundImage = global::Lorleno.Client.MyPredictor.Properties.Resources.welcomeScreenRecentFile;
            this.button_RecentFile3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_RecentFile3.CausesValidation = false;
            this.button_RecentFile3.FlatAppearance.BorderSize = 0;
            this.button_RecentFile3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_RecentFile3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button_RecentFile3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_RecentFile3.Location = new System.Drawing.Point(124, 543);
            this.button_RecentFile3.Name = "button_RecentFile3";
            this.button_RecentFile3.Size = new System.Drawing.Size(215, 26);
            this.button_RecentFile3.TabIndex = 6;
            this.button_RecentFile3.Text = "        Recent Files";
            this.button_RecentFile3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_RecentFile3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_RecentFile3.UseVisualStyleBackColor = true;
            // 
            // button_RecentFile5
            // 
            this.button_RecentFile5.AutoEllipsis = true;
            this.button_RecentFile5.BackgroundImage = global::Lorleno.Client.MyPredictor.Properties.Resources.welcomeScreenRecentFile;
            this.button_RecentFile5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_RecentFile5.CausesValidation = false;
            this.button_RecentFile5.FlatAppearance.BorderSize = 0;
            this.button_RecentFile5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_RecentFile5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button_RecentFile5.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_RecentFile5.Location = new System.Drawing.Point(344, 508);
            this.button_RecentFile5.Name = "button_RecentFile5";
            this.button_RecentFile5.Size = new System.Drawing.Size(215, 26);
            this.button_RecentFile5.TabIndex = 6;
            this.button_RecentFile5.Text = "        Recent Files";
            this.button_RecentFile5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_RecentFile5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_RecentFile5.UseVisualStyleBackColor = true;
            // 
            // button_RecentFile2
            // 
            this.button_RecentFile2.AutoEllipsis = true;
            this.button_RecentFile2.BackgroundImage = global::Lorleno.Client.MyPredictor.Properties.Resources.welcomeScreenRecentFile;
            this.button_RecentFile2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_RecentFile2.CausesValidation = false;
            this.button_RecentFile2.FlatAppearance.BorderSize = 0;
            this.button_RecentFile2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_RecentFile2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button_RecentFile2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_RecentFile2.Location = new System.Drawing.Point(124, 508);
            this.button_RecentFile2.Name = "button_RecentFile2";
            this.button_RecentFile2.Size = new System.Drawing.Size(215, 26);
            this.button_RecentFile2.TabIndex = 6;
            this.button_RecentFile2.Text = "        Recent Files";
            this.button_RecentFile2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_RecentFile2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_RecentFile2.UseVisualStyleBackColor = true;
            // 
            // button_RecentFile4
            // 
            this.button_RecentFile4.AutoEllipsis = true;
            this.button_RecentFile4.BackgroundImage = global::Lorleno.Client.MyPredictor.Properties.Resources.welcomeScreenRecentFile;
            this.button_RecentFile4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_RecentFile4.CausesValidation = false;
            this.button_RecentFile4.FlatAppearance.BorderSize = 0;
            this.button_RecentFile4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_RecentFile4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button_RecentFile4.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_RecentFile4.Location = new System.Drawing.Point(344, 473);
            this.button_RecentFile4.Name = "button_RecentFile4";
            this.button_RecentFile4.Size = new System.Drawing.Size(215, 26);
            this.button_RecentFile4.TabIndex = 6;
            this.button_RecentFile4.Text = "        Recent Files";
            this.button_RecentFile4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_RecentFile4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_RecentFile4.UseVisualStyleBackColor = true;
            // 
            // button_RecentFile1
            // 
            this.button_RecentFile1.AutoEllipsis = true;
            this.button_RecentFile1.BackgroundImage = global::Lorleno.Client.MyPredictor.Properties.Resources.welcomeScreenRecentFile;
            this.button_RecentFile1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_RecentFile1.CausesValidation = false;
            this.button_RecentFile1.FlatAppearance.BorderSize = 0;
            this.button_RecentFile1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_RecentFile1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_RecentFile1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button_RecentFile1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_RecentFile1.Location = new System.Drawing.Point(124, 473);
            this.button_RecentFile1.Name = "button_RecentFile1";
            this.button_RecentFile1.Size = new System.Drawing.Size(215, 26);
            this.button_RecentFile1.TabIndex = 6;
            this.button_RecentFile1.Text = "        Recent Files";
            this.button_RecentFile1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_RecentFile1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_RecentFile1.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.welcomeScreenPortfolio;
            this.pictureBox1.Location = new System.Drawing.Point(476, 227);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(68, 85);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // button_launchEsri
            // 
            this.button_launchEsri.CausesValidation = false;
            this.button_launchEsri.FlatAppearance.BorderSize = 0;
            this.button_launchEsri.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_launchEsri.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_launchEsri.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_launchEsri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_launchEsri.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_launchEsri.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.WelcomePage_Esri;
            this.button_launchEsri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_launchEsri.Location = new System.Drawing.Point(107, 340);
            this.button_launchEsri.Name = "button_launchEsri";
            this.button_launchEsri.Size = new System.Drawing.Size(380, 66);
            this.button_launchEsri.TabIndex = 4;
            this.button_launchEsri.Text = "  Visualize Scenario in Esri";
            this.button_launchEsri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_launchEsri.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_launchEsri.UseVisualStyleBackColor = true;
            // 
            // button_OpenPortfolio
            // 
            this.button_OpenPortfolio.CausesValidation = false;
            this.button_OpenPortfolio.FlatAppearance.BorderSize = 0;
            this.button_OpenPortfolio.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_OpenPortfolio.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_OpenPortfolio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_OpenPortfolio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OpenPortfolio.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OpenPortfolio.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.welcomeScreenOpenButon;
            this.button_OpenPortfolio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_OpenPortfolio.Location = new System.Drawing.Point(106, 269);
            this.button_OpenPortfolio.Name = "button_OpenPortfolio";
            this.button_OpenPortfolio.Size = new System.Drawing.Size(316, 66);
            this.button_OpenPortfolio.TabIndex = 3;
            this.button_OpenPortfolio.Text = "  Open Portfolio";
            this.button_OpenPortfolio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_OpenPortfolio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_OpenPortfolio.UseVisualStyleBackColor = true;
            // 
            // button_NewPortfolio
            // 
            this.button_NewPortfolio.CausesValidation = false;
            this.button_NewPortfolio.FlatAppearance.BorderSize = 0;
            this.button_NewPortfolio.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_NewPortfolio.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_NewPortfolio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_NewPortfolio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_NewPortfolio.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_NewPortfolio.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.welcomeScreenAddButon;
            this.button_NewPortfolio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NewPortfolio.Location = new System.Drawing.Point(106, 198);
            this.button_NewPortfolio.Name = "button_NewPortfolio";
            this.button_NewPortfolio.Size = new System.Drawing.Size(287, 66);
            this.button_NewPortfolio.TabIndex = 0;
            this.button_NewPortfolio.Text = "  Create New Portfolio";
            this.button_NewPortfolio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_NewPortfolio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_NewPortfolio.UseVisualStyleBackColor = true;
            // 
            // button_OpenDemoPortfolio
            // 
            this.button_OpenDemoPortfolio.CausesValidation = false;
            this.button_OpenDemoPortfolio.FlatAppearance.BorderSize = 0;
            this.button_OpenDemoPortfolio.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_OpenDemoPortfolio.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_OpenDemoPortfolio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_OpenDemoPortfolio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OpenDemoPortfolio.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OpenDemoPortfolio.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.welcomeScreenOpenDemo;
            this.button_OpenDemoPortfolio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_OpenDemoPortfolio.Location = new System.Drawing.Point(106, 198);
            this.button_OpenDemoPortfolio.Name = "button_OpenDemoPortfolio";
            this.button_OpenDemoPortfolio.Size = new System.Drawing.Size(316, 66);
            this.button_OpenDemoPortfolio.TabIndex = 3;
            this.button_OpenDemoPortfolio.Text = "  Open Demo Portfolio";
            this.button_OpenDemoPortfolio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_OpenDemoPortfolio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_OpenDemoPortfolio.UseVisualStyleBackColor = true;
            // 
            // button_openOtherDemo
            // 
            this.button_openOtherDemo.CausesValidation = false;
            this.button_openOtherDemo.FlatAppearance.BorderSize = 0;
            this.button_openOtherDemo.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button_openOtherDemo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_openOtherDemo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_openOtherDemo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_openOtherDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_openOtherDemo.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.welcomeScreenOpenButon;
            this.button_openOtherDemo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_openOtherDemo.Location = new System.Drawing.Point(106, 269);
            this.button_openOtherDemo.Name = "button_openOtherDemo";
            this.button_openOtherDemo.Size = new System.Drawing.Size(380, 66);
            this.button_openOtherDemo.TabIndex = 4;
            this.button_openOtherDemo.Text = "  Open Portfolio";
            this.button_openOtherDemo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_openOtherDemo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_openOtherDemo.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1133, 706);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panel1;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(910, 680);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(890, 650);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(1113, 686);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.TrimClientAreaToControl = false;
            // 
            // WelcomeScreenView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "WelcomeScreenView";
            this.Size = new System.Drawing.Size(1133, 706);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Controls
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private SuperFlatPanel panel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private SuperFlatButton button_NewPortfolio;
        private SuperFlatButton button_launchEsri;
        private SuperFlatButton button_OpenPortfolio;
        private SuperFlatButton button_OpenDemoPortfolio;
        private SuperFlatButton button_openOtherDemo;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Toggled by LoadRecentFiles and hidden outright in non-WebDropins modes.
        /// </summary>
        private System.Windows.Forms.Label label_OpenRecent;
        private SuperFlatButton button_RecentFile1;
        private SuperFlatButton button_RecentFile6;
        private SuperFlatButton button_RecentFile3;
        private SuperFlatButton button_RecentFile5;
        private SuperFlatButton button_RecentFile2;
        private SuperFlatButton button_RecentFile4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private SuperFlatButton button_Manual;
        private SuperFlatButton button_Resources;
        private SuperFlatButton button_Quickstart;
        /// <summary>
        /// Holds the full path of each filled recent-file button as its tooltip.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private SuperFlatButton superFlatButton_ContactCysalix;
        private System.Windows.Forms.Label labelContactUs;
        private System.Windows.Forms.Label labelWhiteSpaces;
        private SuperFlatButton superFlatButton_Registration;
        /// <summary>
        /// Its designer text is a placeholder that OnLoad replaces outside WebDropins mode.
        /// </summary>
        private System.Windows.Forms.Label labelLicenceCount;
        private SuperFlatButton superFlatButton_watchHowto;
        #endregion
    }
}
