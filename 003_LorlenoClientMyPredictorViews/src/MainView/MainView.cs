/*
 * Hosts a deck workspace for child section views beneath a banner of Save, Revert and Delete
 * buttons, a section and record title and a close button, and forwards every button action to an
 * injected MainViewPresenter. The presenter arrives through the Presenter property, which also
 * points the presenter back at this control, and must be set before OnLoad calls OnViewReady. The
 * presenter then drives the view through IMainView: EnableButtons records which buttons are
 * allowed, CheckState toggles Save and Revert as changes appear, and ChangeInfoPanelData fills the
 * binding source behind the title labels. Each click handler passes any exception to
 * DealWithFailure with its own message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Toolkit;
using Lorleno.Client.Common;
using Lorleno.Client.MyPredictor.Data;
using Lorleno.Client.MyPredictor.Interface.Constants;
using Lorleno.Client.MyPredictor.Views.MainView.InfoPanel;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Extension;
using Lorleno.Infrastructure.Interface.Constants;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.MainView
{
    [SmartPart]
    public partial class MainView : System.Windows.Forms.UserControl, IMainView
    {
        /// <summary>
        /// Defines if the this "delete" button is enabled.
        /// </summary>
        private bool _isDelete;
        /// <summary>
        /// Defines if the this "revert" button is enabled.
        /// </summary>
        private bool _isRevert;
        /// <summary>
        /// Defines if the this "save" button is enabled.
        /// </summary>
        private bool _isSave;

        /// <summary>
        /// Presenter
        /// </summary>
        private MainViewPresenter _presenter;

        /// <summary>
        /// The witdh of all the left controls inlcuding all of the insert,save, revert & delete buttons
        /// </summary>
        private readonly int _prefix_banner_width;

        /// <summary>
        /// ctor
        /// </summary>
        public MainView()
        {
            // Must run first, because every following line uses controls that the designer code
            // creates.
            InitializeComponent();

            // The below code is to ensure the AddChildView function will dock the view inside this particular DeckWorkspace ONLY.
            this.sectionWorkspace.Name = "Lorleno.Client.MyPredictor.Interface.Constants.WorkspaceNames - Template Section Space";

            UtilView.SetLayoutControlGroupBorderVisialbeStyle(this.layoutControlGroup1, false);

            this.simpleButton_Save.Click += editPanel_SaveClick;
            this.simpleButton_Revert.Click += editPanel_RevertClick;
            this.simpleButton_Delete.Click += editPanel_RemoveClick;
            this.button_Close.Click += button_Close_Click;
            // Clicking the record name label opens the detail dialog; there is no separate info
            // button.
            this.labelControl_Record.Click += button_Info_Click;

            UtilView.SetToolTipControlDefaultStyle(this.toolTipController);
            this.toolTipController.SetToolTip(this.button_Close, "Close the Portfolio.");

            new LabelAppearenceHelper(labelControl_Record);
            this.labelControl_Record.ToolTip = "View detail section information.";
            this.labelControl_Record.ToolTipController = toolTipController;

            // The logo is shown or hidden on each resize; see MainView_SizeChanged for the
            // threshold.
            this.SizeChanged += MainView_SizeChanged;

            // Computed once from the designer widths. For example, 75 + 65 + 65 + 30 gives 235.
            // Later changes to these item widths do not update it.
            this._prefix_banner_width = this.layoutControlItem_Btn1.Width + this.layoutControlItem_Btn2.Width + this.layoutControlItem_Btn3.Width + 30;

            // The Delete item is hidden from the start, so the Delete button is never shown here
            // even when EnableButtons enables it.
            this.layoutControlItem_Btn3.Visibility =  LayoutVisibility.Never;
        }

        /// <summary>
        /// Overrided OnLoad event to call presenter.ViewReady() to load data.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter must already be injected. Calling it before base.OnLoad lets it load
            // data before any Load event handlers run.
            this._presenter.OnViewReady();

            base.OnLoad(e);
        }

        /// <summary>
        /// Property that Inject Presenter to View
        /// </summary>
        [CreateNew]
        public MainViewPresenter Presenter
        {
            set
            {
                this._presenter = value;
                // The back-reference lets the presenter call the IMainView members below.
                this._presenter.View = this;
            }
        }

        /// <summary>
        /// TableEditPanel Save Event.
        /// Only fired when user click the "Save" button.
        /// </summary>
        private void editPanel_SaveClick(object sender, EventArgs e)
        {
            try
            {
                // In demo mode nothing is saved. The user is told so, and Revert(false) is called
                // in place of Save.
                if (_presenter.ProductMode == ProductMode.Demo)
                {
                    GlobalMessageBox.Show("Changes cannot be saved using the demo version.\nAll changes will be reverted.");
                    this._presenter.Revert(false);
                    return;
                }

                this._presenter.Save();
            }
            catch (Exception ex)
            {
                this._presenter.DealWithFailure("Save record failed.", ex);
            }
        }

        /// <summary>
        /// TableEditPanel Revert Event.
        /// Only fired when user click the "Revert" button.
        /// </summary>
        private void editPanel_RevertClick(object sender, EventArgs e)
        {
            try
            {
                // Passes true outside demo mode and false inside it, matching the Revert(false)
                // call made by the demo branches of Save and Delete.
                this._presenter.Revert(_presenter.ProductMode != ProductMode.Demo);
            }
            catch (Exception ex)
            {
                this._presenter.DealWithFailure("Revert record failed.", ex);
            }
        }

        /// <summary>
        /// TableEditPanel Remove Event.
        /// Only fired when user click the "Delete" button.
        /// </summary>
        private void editPanel_RemoveClick(object sender, EventArgs e)
        {
            try
            {
                // Same demo-mode guard as Save: the removal is replaced by a message and
                // Revert(false).
                if (_presenter.ProductMode == ProductMode.Demo)
                {
                    GlobalMessageBox.Show("Changes cannot be saved using the demo version.\nAll changes will be reverted.");
                    this._presenter.Revert(false);
                    return;
                }

                this._presenter.Remove();
            }
            catch (Exception ex)
            {
                this._presenter.DealWithFailure("Remove record failed.", ex);
            }
        }
        
        /// <summary>
        /// View more dialog.
        /// </summary>
        private void button_Info_Click(object sender, EventArgs e)
        {
            try
            {
                // A new dialog is built on each click from the presenter's current MainViewInfo,
                // so it shows the latest loaded section.
                var dialog = new DetailedInfo();
                dialog.LoadData(this._presenter.MainViewInfo);

                var helper = new DetailedInfoFormHelper(dialog);
                helper.Show();
            }
            catch (Exception ex)
            {
                this._presenter.DealWithFailure("View record detail failed.", ex);
            }
        }

        /// <summary>
        /// Close the current Space.
        /// </summary>
        private void button_Close_Click(object sender, EventArgs e)
        {
            try
            {
                // The presenter decides whether the close actually happens.
                this._presenter.TryClose();
            }
            catch (Exception ex)
            {
                this._presenter.DealWithFailure("Close portfolio failed.", ex);
            }
        }

        #region IMainView members

        /// <summary>
        /// Touches only the buttons allowed by the last EnableButtons call, so a disallowed button
        /// stays disabled whatever isHasChanges is. BeginInvoke queues each update onto the
        /// control's UI thread, which requires the control handle to exist.
        /// </summary>
        void IMainView.CheckState(bool isHasChanges)
        {
            if (this._isSave)
            {
                this.BeginInvoke((MethodInvoker)(() => this.simpleButton_Save.Enabled = (isHasChanges)));
            }

            if (this._isRevert)
            {
                this.BeginInvoke((MethodInvoker)(() => this.simpleButton_Revert.Enabled = (isHasChanges)));
            }
        }

        /// <summary>
        /// Based on the ControlButtonTypes enum to decide whether the buttons are enabled
        /// </summary>
        /// <param name="types">The enable types.</param>
        void IMainView.EnableButtons(ControlButtonTypes types)
        {
            // All turns on each of the three flags. For example, types = Save gives _isSave true
            // and leaves _isDelete and _isRevert false.
            _isDelete = types.IsContain(ControlButtonTypes.Delete) || types.IsContain(ControlButtonTypes.All);
            _isRevert = types.IsContain(ControlButtonTypes.Revert) || types.IsContain(ControlButtonTypes.All);
            _isSave = types.IsContain(ControlButtonTypes.Save) || types.IsContain(ControlButtonTypes.All);

            this.simpleButton_Delete.Enabled = _isDelete;
            // Save and Revert always start disabled here, even when allowed; CheckState enables
            // them once changes are reported.
            this.simpleButton_Revert.Enabled = false;
            this.simpleButton_Save.Enabled = false;
        }

        void IMainView.ChangeInfoPanelData()
        {
            var data = this._presenter.MainViewInfo;
            // A name longer than 80 characters caps the record item at 600 px wide, with 0 leaving
            // the height unconstrained. The label's AutoEllipsis can then shorten the text.
            // Shorter names return to default constraints.
            if (data.Name.Length > 80)
            {
                this.layoutControlItem_Record.SizeConstraintsType = SizeConstraintsType.Custom;
                this.layoutControlItem_Record.MaxSize = new Size(600, 0);
            }
            else 
            {
                this.layoutControlItem_Record.SizeConstraintsType = SizeConstraintsType.Default;
            }
            
            // The designer binds labelControl_Record to Name and labelControl_Section to Type of
            // this source.
            this.sectionBindingSource.LoadData(data);
        }

        bool IMainView.IsInfoPanelVisiable
        {
            // The getter reads only the record item, while the setter always changes all four
            // items together, so the two stay in step.
            get { return this.layoutControlItem_Record.Visibility == LayoutVisibility.Always; }
            set
            {
                var vis = value ? LayoutVisibility.Always : LayoutVisibility.Never;

                // The items change only on a real change. They are the section label, the arrow,
                // the record label and the close button.
                if(this.layoutControlItem_Record.Visibility != vis)
                {
                    this.layoutControlItem6.Visibility = vis;
                    this.layoutControlItem2.Visibility = vis;
                    this.layoutControlItem_Record.Visibility = vis;
                    this.layoutControlItem12.Visibility = vis;
                }
            } 
        }

        private void MainView_SizeChanged(object sender, EventArgs e)
        {
            // The logo appears only when the control is wider than the logo plus the buttons plus
            // the title group. With designer sizes that is 233 + 235 + 164 = 632, so at 632 px or
            // less the logo is hidden. The group width shrinks when the info panel is hidden,
            // which lowers the threshold.
            this.layoutControlItem_PictureBox.Visibility = this.Width > pictureBox1.Width + _prefix_banner_width + this.layoutControlGroup2.Width ? LayoutVisibility.Always : LayoutVisibility.OnlyInCustomization;
        }

        /// <summary>
        /// Changes the color of the back.
        /// </summary>
        void IMainView.ChangeDeckWorkSpaceBackColor(Color color)
        {
            this.sectionWorkspace.BackColor = color;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// used to free any resources your program is using
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is disposed with the view. components holds the tool tip
                // controller and the binding source.
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
