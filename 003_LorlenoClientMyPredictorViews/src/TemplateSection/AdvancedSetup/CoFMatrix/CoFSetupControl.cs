/*
 * Shows the template's minimum and maximum Consequence of Failure scores as two integer spin
 * editors bound through bindingSource1 to a CoFSetupModel, with an info icon and a heading that
 * share one explanatory tooltip. When the base class loads section data, doLoadData hands the
 * model to the binding source. Each edit value change forces validation, and once the model
 * reports itself valid the control refreshes its errors and raises CoFUpdated.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using Lorleno.Client.MyPredictor.Properties;
using DevExpress.Utils;

#endregion

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.CoFMatrix
{
    /// <summary>
    /// Consequence of failure control
    /// </summary>
    public class CoFSetupControl : BaseUserControl
    {
        #region Variables

        private ToolTipController _toolTipController;
        /// <summary>
        /// Tooltip body for both the icon and the heading; the limit of 2 to 25 rows it describes
        /// is the one CoFSetupModel enforces.
        /// </summary>
        private const string _info =
            @"The Consequence of Failure (CoF) can be either a quantitative or qualitative assessment. Specify the numerical values adopted by your organisation which represent the CoF should an event occur, this requires a Min and Max Score. For Example: A CoF value of 1 may represent that should a risk event occur, that it will be insignificant in nature to the organisation, whilst a value of 5 may represent that should a risk event occur it will be catastrophic (the higher the number, the worse the consequence).

The minimum number of CoF rows is 2 and the maximum is 25. A typical CoF and LoF matrix is 5 by 5. The colouring of each cell is represented from the assigned Risk Min and Max values from your Risk Rating Table on the right hand side.

The CoF values are typically assigned to your assets in your asset register and the data will be available once mapped during your data import. Predictor calculates the risk score using the assigned imported CoF value multiplied by the predicted LoF value.";

        #endregion

        #region Constructor

        public CoFSetupControl()
        {
            // Must run first, since it creates the spin edits, label and icon that the following
            // lines configure.
            InitializeComponent();

            UtilView.FormatInteger(spinEditMax);
            UtilView.FormatInteger(spinEditMin);
            
            addLayoutControl(layoutControl1);

            // Both editors share one Validated handler, and that handler is the only place
            // CoFUpdated is raised.
            spinEditMin.Validated += SpinEdit_Validated;
            spinEditMax.Validated += SpinEdit_Validated;

            // One controller serves the icon and the heading; the tooltip text is not set on the
            // controls but supplied on demand by GetActiveObjectInfo.
            _toolTipController = new ToolTipController();
            UtilView.SetToolTipControlDefaultStyle(_toolTipController);
            pictureEditInfo.ToolTipController = _toolTipController;
            labelControl1.ToolTipController = _toolTipController;
            _toolTipController.GetActiveObjectInfo += ToolTipController_GetActiveObjectInfo;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Hard cast of the base class's SectionData, so this section must be given a
        /// CoFSetupModel; any other type makes the cast throw.
        /// </summary>
        private CoFSetupModel DataStore => (CoFSetupModel) SectionData;

        #endregion

        #region Implements base events

        protected override void doLoadData()
        {
            // Base loading runs first, then the model is handed to the binding source that both
            // spin edits read and write.
            base.doLoadData();
            bindingSource1.LoadData(DataStore);
        }

        #endregion

        #region Events

        public event EventHandler CoFUpdated;

        #endregion

        #region Control Events

        private void spinEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Validate forces the Validated events that may raise CoFUpdated; both editors are
            // repainted because the model's Min and Max checks each read both values, so editing
            // one can change the error shown on the other.
            Validate();
            spinEditMax.Refresh();
            spinEditMin.Refresh();
        }

        private void SpinEdit_Validated(object sender, EventArgs e)
        {
            // Errors are refreshed and CoFUpdated raised only when the model reports valid and at
            // least one handler is attached; the sender passed on is the spin edit that was
            // validated.
            if (DataStore.IsValid && CoFUpdated != null)
            {
                errorManager.UpdateErrors();
                CoFUpdated(sender, e);
            }
        }

        private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Either the icon or the heading brings up the same tooltip, anchored to the heading
            // label.
            if (e.SelectedControl.Equals(pictureEditInfo) || e.SelectedControl.Equals(labelControl1))
            {
                string strInfo = _info;
                e.Info = ToolTipHelper.CreateToolTip(labelControl1, "Consequence of Failure (CoF)", strInfo);
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // Components are disposed and CoFUpdated handlers dropped only on an explicit dispose,
            // not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
                if (CoFUpdated != null)
                {
                    CoFUpdated -= CoFUpdated;
                    CoFUpdated = null;
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEditInfo = new DevExpress.XtraEditors.PictureEdit();
            this.spinEditMax = new DevExpress.XtraEditors.SpinEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.spinEditMin = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemMin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIcon = new DevExpress.XtraLayout.LayoutControlItem();
            this.errorProvider_Main = new Cysalix.Controls.Validation.ErrorManager.ErrorProvider.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.pictureEditInfo);
            this.layoutControl1.Controls.Add(this.spinEditMax);
            this.layoutControl1.Controls.Add(this.spinEditMin);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(376, 69);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pictureEditInfo
            // 
            this.pictureEditInfo.EditValue = global::Lorleno.Client.MyPredictor.Properties.Resources.infoImage;
            this.pictureEditInfo.Location = new System.Drawing.Point(326, 5);
            this.pictureEditInfo.Name = "pictureEditInfo";
            this.pictureEditInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditInfo.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditInfo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditInfo.Properties.AllowFocused = false;
            this.pictureEditInfo.Size = new System.Drawing.Size(19, 19);
            this.pictureEditInfo.StyleController = this.layoutControl1;
            this.pictureEditInfo.TabIndex = 9;
            this.pictureEditInfo.ReadOnly = true;
            // 
            // spinEditMax
            // 
            this.spinEditMax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CoFMax", true));
            this.spinEditMax.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMax.Location = new System.Drawing.Point(166, 35);
            this.spinEditMax.Name = "spinEditMax";
            this.spinEditMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditMax.Properties.IsFloatValue = false;
            this.spinEditMax.Properties.Mask.EditMask = "N00";
            this.spinEditMax.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditMax.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMax.Size = new System.Drawing.Size(64, 22);
            this.spinEditMax.StyleController = this.layoutControl1;
            this.spinEditMax.TabIndex = 8;
            this.spinEditMax.EditValueChanged += new System.EventHandler(this.spinEdit_EditValueChanged);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.CoFMatrix.CoFSetupModel);
            // 
            // spinEditMin
            // 
            this.spinEditMin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CoFMin", true));
            this.spinEditMin.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMin.Location = new System.Drawing.Point(45, 35);
            this.spinEditMin.Name = "spinEditMin";
            this.spinEditMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditMin.Properties.IsFloatValue = false;
            this.spinEditMin.Properties.Mask.EditMask = "N00";
            this.spinEditMin.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditMin.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMin.Size = new System.Drawing.Size(64, 22);
            this.spinEditMin.StyleController = this.layoutControl1;
            this.spinEditMin.TabIndex = 7;
            this.spinEditMin.EditValueChanged += new System.EventHandler(this.spinEdit_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(5, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(315, 17);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Specify Consequence of Failure (CoF) Scores :";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLabel,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItemMin,
            this.layoutControlItemMax,
            this.layoutControlItemIcon});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(376, 69);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemLabel
            // 
            this.layoutControlItemLabel.Control = this.labelControl1;
            this.layoutControlItemLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLabel.Name = "layoutControlItemLabel";
            this.layoutControlItemLabel.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 10);
            this.layoutControlItemLabel.Size = new System.Drawing.Size(321, 30);
            this.layoutControlItemLabel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLabel.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(110, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(11, 35);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(346, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(26, 65);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(231, 30);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(115, 35);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemMin
            // 
            this.layoutControlItemMin.Control = this.spinEditMin;
            this.layoutControlItemMin.CustomizationFormText = "Min CoF";
            this.layoutControlItemMin.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItemMin.MaxSize = new System.Drawing.Size(110, 28);
            this.layoutControlItemMin.MinSize = new System.Drawing.Size(110, 28);
            this.layoutControlItemMin.Name = "layoutControlItemMin";
            this.layoutControlItemMin.Size = new System.Drawing.Size(110, 35);
            this.layoutControlItemMin.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemMin.Text = "Min : ";
            this.layoutControlItemMin.TextSize = new System.Drawing.Size(36, 16);
            // 
            // layoutControlItemMax
            // 
            this.layoutControlItemMax.Control = this.spinEditMax;
            this.layoutControlItemMax.CustomizationFormText = "Max CoF";
            this.layoutControlItemMax.Location = new System.Drawing.Point(121, 30);
            this.layoutControlItemMax.MaxSize = new System.Drawing.Size(110, 28);
            this.layoutControlItemMax.MinSize = new System.Drawing.Size(110, 28);
            this.layoutControlItemMax.Name = "layoutControlItemMax";
            this.layoutControlItemMax.Size = new System.Drawing.Size(110, 35);
            this.layoutControlItemMax.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemMax.Text = "Max : ";
            this.layoutControlItemMax.TextSize = new System.Drawing.Size(36, 16);
            // 
            // layoutControlItemIcon
            // 
            this.layoutControlItemIcon.Control = this.pictureEditInfo;
            this.layoutControlItemIcon.Location = new System.Drawing.Point(321, 0);
            this.layoutControlItemIcon.MaxSize = new System.Drawing.Size(25, 25);
            this.layoutControlItemIcon.MinSize = new System.Drawing.Size(25, 25);
            this.layoutControlItemIcon.Name = "layoutControlItemIcon";
            this.layoutControlItemIcon.Size = new System.Drawing.Size(25, 30);
            this.layoutControlItemIcon.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemIcon.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIcon.TextVisible = false;
            // 
            // errorProvider_Main
            // 
            this.errorProvider_Main.ContainerControl = this;
            this.errorProvider_Main.DataSource = this.bindingSource1;
            // 
            // CoFSetupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CoFSetupControl";
            this.Size = new System.Drawing.Size(376, 69);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer-created controls; the two spin edits bind EditValue to CoFMin and CoFMax with
        /// formatting on, accept integers from 1 to 10000, and send every change to
        /// spinEdit_EditValueChanged.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLabel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SpinEdit spinEditMax;
        private DevExpress.XtraEditors.SpinEdit spinEditMin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMax;
        /// <summary>
        /// Typed to CoFSetupModel at design time; doLoadData supplies the actual instance.
        /// </summary>
        private BindingSource bindingSource1;
        private Cysalix.Controls.Validation.ErrorManager.ErrorProvider.ErrorProvider errorProvider_Main;
        private DevExpress.XtraEditors.PictureEdit pictureEditInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIcon;

        #endregion

    }
}
