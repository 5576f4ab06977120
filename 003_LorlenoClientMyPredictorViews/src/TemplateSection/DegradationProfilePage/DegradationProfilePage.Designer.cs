using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage
{
    [Microsoft.Practices.CompositeUI.SmartParts.SmartPartAttribute()]
    public class DegradationProfilePage : Component.Sections.BaseSection
    {
        private string RUL_INFO = "Depicts the time it will typically take the asset to move between each service state. For example if an asset has a useful life of 10 years and the allocated percentage of the degradation profile is configured as follows 100% for service state 0 and 80% for service state 1. When this degradation profile is selected and applied in the model, using the theory of probability and applied distribution method, on average the asset will typically degrade from a service state 0 to service state 1 within 2 years, as at service state 1 the asset has 8 years remaining life out of its 10 year life.";
        private string SP_INFO = "Depicts the assets available potential in providing its intended level of service at each of its service states. The Service Potential is utilised by the model to determine the benefit when applying treatments against the cost to deliver that treatment. This method is more refined when compared to using the asset service state. In a situation where we have two assets that have different Service Potential % and the model must select which of these two will return the highest benefit, when using the service state, if the treatment returns the service criteria for each asset from a service state 5 to a service state 1, then both assets technically have the same benefit, which in this case is a gain of 4 service state points. However if Asset A is configured with a Service Potential % of 90% for service state 1 and 10% for service state 5 and Asset B is configured with a Service Potential % of 85% for service state 1 and 20% for service state 5, Asset A actually in reality has the highest benefit as the service criteria improves by (90-10) 80% compared to 65% (85-20) for Asset B.";
        private string DM_INFO = "Depicts the predicted native performance measurement that an asset will be in when assessed in conjunction with the 0-6 Service Criteria scale. This performance measurement is used in your model to trigger a treatment to occur when certain situations concerning the asset are satisfied. When importing into the Template the raw measurement data, if we have a configured degradation profile where at service state 0, the value is 0 and at service state 1 the value is 10 and an asset has a raw measurement value of 8.8, then the asset will be applied a service state of 1 (as the profile reflects >0 and <=10 as service state 1).";
        DevExpress.Utils.ToolTipController _toolTipController;
        DevExpress.Utils.SuperToolTip _superToolTip;
        private DegradationProfilePagePresenter _presenter;
        public DegradationProfilePage()
        {
            InitializeComponent();

            chartFilter.FilterCaption = "Profile Filter";
            chartFilter.SeriesName = "Series";
            chartFilter.SetChartControl(degradationProfileControl1.GetChartControls());
            chartFilter.IsShowSelectedRecordOnly(true);
            chartFilter.OnSelectedChanged += changeSecondaryAxis;

            //percentage Grid
            colPercentage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPercentage.DisplayFormat.FormatString = "p0";

            colPercentage.Image = Lorleno.Client.MyPredictor.Component.Properties.Resources.infoImage;
            colPercentage.ImageAlignment = System.Drawing.StringAlignment.Far;

            colSPPercentage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSPPercentage.DisplayFormat.FormatString = "p0";
            colSPPercentage.Image = Lorleno.Client.MyPredictor.Component.Properties.Resources.infoImage;
            colSPPercentage.ImageAlignment = System.Drawing.StringAlignment.Far;

            colNativeRating.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colNativeRating.DisplayFormat.FormatString = "n0";
            colNativeRating.Image = Lorleno.Client.MyPredictor.Component.Properties.Resources.infoImage;
            colNativeRating.ImageAlignment = System.Drawing.StringAlignment.Far;

            ProfileBindingSource.CurrentChanged += profileBindingSource_CurrentChanged;
            // Percentage balloon logic
            _toolTipController = new DevExpress.Utils.ToolTipController();
            Lorleno.Common.Component.UtilView.SetToolTipControlDefaultStyle(this._toolTipController);
            _superToolTip = new DevExpress.Utils.SuperToolTip();

            DegradationProfilePercentageGridControl.ToolTipController = _toolTipController;
            _toolTipController.GetActiveObjectInfo += ToolTipController_GetActiveObjectInfo;
            _toolTipController.HyperlinkClick += toolTipController_HyperlinkClick;
            // Register the layout control
            base.addLayoutControl(this.layoutControl1);

            //Degradation Profile Tooltip
            Lorleno.Common.Component.UtilView.SetToolTipControlDefaultStyle(this.toolTipController1);

            simpleButtonExportAll.Click += simpleButtonExportAll_Click;
        }


        #region ToolTip Events

        private void ToolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl.Equals(DegradationProfilePercentageGridControl))
            {
                var hitInfo = this.gridViewProfilePercentage.CalcHitInfo(e.ControlMousePosition);

                if (!hitInfo.InColumn)
                    return;
                if (hitInfo.Column.Equals(colPercentage))
                {
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(colPercentage, RUL_INFO)
                    {
                        ToolTipType = DevExpress.Utils.ToolTipType.SuperTip,
                        SuperTip = SetSuperTooltipArg(colPercentage.Caption, RUL_INFO)
                    };
                }
                else if (hitInfo.Column.Equals(colSPPercentage))
                {
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(colSPPercentage, SP_INFO)
                    {
                        ToolTipType = DevExpress.Utils.ToolTipType.SuperTip,
                        SuperTip = SetSuperTooltipArg(colSPPercentage.Caption, SP_INFO)
                    };
                }
                else if (hitInfo.Column.Equals(colNativeRating))
                {
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(colNativeRating, DM_INFO)
                    {
                        ToolTipType = DevExpress.Utils.ToolTipType.SuperTip,
                        SuperTip = SetSuperTooltipArg(colNativeRating.Caption, DM_INFO)
                    };
                }


            }

        }

        private DevExpress.Utils.SuperToolTip SetSuperTooltipArg(string title, string content)
        {
            string more = string.Format("Visit <href={0}>Cysalix Predictor KB</href> to learn more.", _presenter.GetDegradationProfileLmsUrl());

            Lorleno.Client.MyPredictor.Component.ToolTip.ToolTipHelper.SetSuperTooltipArg(this._superToolTip, title, content, more);
            return this._superToolTip;
        }



        private void toolTipController_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            System.Diagnostics.Process process = new System.Diagnostics.Process();

            //this tells the OS, that this is to be openend using the web-browser
            process.StartInfo.FileName = e.Link;
            process.StartInfo.Verb = "open";
            process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;

            try
            {
                process.Start();
            }
            catch (Exception)
            {
            }
        }
        #endregion
        private void changeSecondaryAxis(IEnumerable<string> selectedItems)
        {
             string selected = selectedItems.FirstOrDefault();
             if (selected == null)
             {
                 return;
             }
             var dp = _presenter.DataStore.DegradationProfileRecords.FirstOrDefault(dp1 => dp1.Name == selected);
             SecondaryAxisSetting(dp);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (Site == null || !Site.DesignMode)
            {
                _presenter.OnViewReady();
            }
            base.OnLoad(e);
        }

        [Microsoft.Practices.ObjectBuilder.CreateNew]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0", Justification = "Assigned in Container via reflection")]
        public DegradationProfilePagePresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        protected override Component.Sections.IBaseSectionPresenter basePresenter
        {
            get { return this._presenter; }
        }
        private void profileBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var current = ProfileBindingSource.Current;
            var profileRecord = current as DegradationProfileRecord;
            if (profileRecord == null)
            {
                ProfilePercentageBindingSource.LoadData(null);
                lblMinimumLife.Text = " ";
                chartFilter.SelectedItemChanged(null);
            }
            else
            {
                ProfilePercentageBindingSource.LoadData(profileRecord.PercentageRecords);
                lblMinimumLife.Text = profileRecord.GetMinimumLife();
                chartFilter.SelectedItemChanged(profileRecord.Name);

                var pattern = Lorleno.Client.BusinessEntity.Interfaces.Constants.DefaultDegradationPatterns.FirstOrDefault(o => o.Name == profileRecord.Name);
                simpleButtonEdit.Enabled = pattern == null;
                simpleButtonRemove.Enabled = pattern == null;
            }

            isEofChecked();
        }

        private void SecondaryAxisSetting(DegradationProfileRecord dp)
        {
            var profileRecords = dp.PercentageRecords;
            var customAxisLabels = profileRecords.ToArray().Select(t => new { t, sp = t.ServicePotentialPercentage*100 }).Select(
                        a => new DevExpress.XtraCharts.CustomAxisLabel
                        {
                            Name = a.t.ConditionScore,
                            AxisValue = Lorleno.Common.Degradation.Helper.MathHelperExtension.RoundFormatInt(a.sp)
                        });
            degradationProfileControl1.SetSecondaryAxisLabels(customAxisLabels.ToArray());
        }
        protected override void doLoadData()
        {
            base.doLoadData();
            ProfileBindingSource.LoadData(_presenter.DataStore.DegradationProfileRecords);
            degradationProfileControl1.LoadRecords(_presenter.DataStore.ChartList);
            chartFilter.LoadData(_presenter.DataStore.SelectionFilters);
        }

        protected override void doInitView()
        {
            base.doInitView();
        }

        #region Event Handler

        private void simpleButtonExportAll_Click(object sender, EventArgs e)
        {
            try
            {
                _presenter.ExportAll();
            }
            catch (Exception ex)
            {
                Lorleno.Common.GlobalLogger.WriteException(ex);
                Lorleno.Common.Component.GlobalMessageBox.Show("Export process failed", ex);
            }
        }

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            var success = _presenter.AddDegradationProfile();
            if (!success)
            {
                return;
            }
            RefreshProfileGrid(true);
        }

        private void RefreshProfileGrid(bool moveToLast)
        {
            ProfileBindingSource.RefreshUI();
            if (moveToLast)
            {
                ProfileBindingSource.MoveLast();
            }
            degradationProfileControl1.LoadRecords(_presenter.DataStore.ChartList);
            chartFilter.LoadData(_presenter.DataStore.SelectionFilters);
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            editProfile();
        }

        private void editProfile()
        {
            var focus = this.gridViewProfile.GetFocusedRow();
            if (focus == null)
            {
                return;
            }
            var record = (DegradationProfileRecord) focus;
            var success = _presenter.EditDegradationProfile(record);
            if (success)
            {
                ProfileBindingSource.RefreshUI();
            }
            degradationProfileControl1.LoadRecords(_presenter.DataStore.ChartList);
            chartFilter.LoadData(_presenter.DataStore.SelectionFilters);
            chartFilter.SelectedItemChanged(record.Name);
        }

        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            var record = (DegradationProfileRecord)this.gridViewProfile.GetFocusedRow();
            if (record == null)
            {
                return;
            }
            
            var pattern = Lorleno.Client.BusinessEntity.Interfaces.Constants.DefaultDegradationPatterns.FirstOrDefault(o=>o.Name == record.Name);
            if (pattern != null)
            {
                Lorleno.Common.Component.GlobalMessageBox.Show(Lorleno.Common.Component.MessageBox.XtraMessageBoxHelper.InfoImage, "Warning", "Can't delete default degradation profile.", null);
                return;
            }
            _presenter.RemoveDegradationProfile(record);
            RefreshProfileGrid(false); 
        }
        private void simpleButtonDuplicate_Click(object sender, EventArgs e)
        {
            var record = (DegradationProfileRecord)this.gridViewProfile.GetFocusedRow();
            if (record == null)
            {
                return;
            }
            var success = _presenter.DuplicateDegradationProfile(record);
            if (!success)
            {
                return;
            }
            RefreshProfileGrid(true); 
        }
        private void gridViewProfile_DoubleClick(object sender, EventArgs ee)
        {
            MouseEventArgs e = (MouseEventArgs)ee;

            if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.None)
            {
                Point p = new Point(e.X, e.Y);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = this.gridViewProfile.CalcHitInfo(p);

                if (hi.InRowCell)
                {
                    editProfile();
                }
            }
        }

        private void checkEdit_EoF_CheckedChanged(object sender, EventArgs e)
        {
            isEofChecked();
        }

        private void isEofChecked()
        {
            var eof = checkEdit_EoF.Checked;
            _presenter.DataStore.IsChartShowEoF(eof);
            var list = _presenter.DataStore.ChartList;
            degradationProfileControl1.LoadRecords(list);
            degradationProfileControl1.RefreshCharts();
        }
        #endregion
        private void toolTipController1_GetActiveObjectinfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {

            if (e.SelectedControl.Name.Equals(DegradationProfileGridControl.Name) && !errorManager.HasErrors)
            {
                var hitInfo = this.gridViewProfile.CalcHitInfo(e.ControlMousePosition);
                if (!hitInfo.InRowCell)
                    return;
                if (hitInfo.Column.Equals(colDescription) || hitInfo.Column.Equals(colName))
                {
                    var profile = (DegradationProfileRecord)this.gridViewProfile.GetRow(hitInfo.RowHandle);
                    var name = profile.Name;
                    var desc = profile.Description;
                    e.Info = Lorleno.Client.MyPredictor.Component.ToolTip.ToolTipHelper.CreateToolTip(profile, name, desc);
                }

            }
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
 
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.degradationProfileControl1 = new Lorleno.Common.Component.UIControls.DegradationProfileTab.DegradationProfileControl();
            this.simpleButtonDuplicate = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.DegradationProfileGridControl = new DevExpress.XtraGrid.GridControl();
            this.ProfileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewProfile = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRoot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.DegradationProfilePercentageGridControl = new DevExpress.XtraGrid.GridControl();
            this.ProfilePercentageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewProfilePercentage = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colConditionScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSPPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNativeRating = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chartFilter = new Lorleno.Common.Component.UIControls.ChartFilter.ChartFilter();
            this.checkEdit_EoF = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonExportAll = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExportAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ShowEof = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblMinimumLife = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.simpleButton_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DegradationProfileGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegradationProfilePercentageGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfilePercentageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProfilePercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EoF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowEof)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMinimumLife)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.degradationProfileControl1);
            this.layoutControl1.Controls.Add(this.simpleButtonDuplicate);
            this.layoutControl1.Controls.Add(this.simpleButtonEdit);
            this.layoutControl1.Controls.Add(this.simpleButtonRemove);
            this.layoutControl1.Controls.Add(this.simpleButtonAdd);
            this.layoutControl1.Controls.Add(this.DegradationProfileGridControl);
            this.layoutControl1.Controls.Add(this.DegradationProfilePercentageGridControl);
            this.layoutControl1.Controls.Add(this.chartFilter);
            this.layoutControl1.Controls.Add(this.checkEdit_EoF);
            this.layoutControl1.Controls.Add(this.simpleButtonExportAll);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1030, 221, 479, 590);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 600);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // degradationProfileControl1
            // 
            this.degradationProfileControl1.Location = new System.Drawing.Point(501, 290);
            this.degradationProfileControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.degradationProfileControl1.Name = "degradationProfileControl1";
            this.degradationProfileControl1.Size = new System.Drawing.Size(292, 259);
            this.degradationProfileControl1.TabIndex = 20;
            // 
            // simpleButtonDuplicate
            // 
            this.simpleButtonDuplicate.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnCopy;
            this.simpleButtonDuplicate.Location = new System.Drawing.Point(295, 522);
            this.simpleButtonDuplicate.Name = "simpleButtonDuplicate";
            this.simpleButtonDuplicate.Size = new System.Drawing.Size(79, 21);
            this.simpleButtonDuplicate.StyleController = this.layoutControl1;
            this.simpleButtonDuplicate.TabIndex = 19;
            this.simpleButtonDuplicate.Text = "Duplicate";
            this.simpleButtonDuplicate.Click += new System.EventHandler(this.simpleButtonDuplicate_Click);
            // 
            // simpleButtonEdit
            // 
            this.simpleButtonEdit.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnEdit;
            this.simpleButtonEdit.Location = new System.Drawing.Point(210, 522);
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.Size = new System.Drawing.Size(79, 21);
            this.simpleButtonEdit.StyleController = this.layoutControl1;
            this.simpleButtonEdit.TabIndex = 16;
            this.simpleButtonEdit.Text = "Edit";
            this.simpleButtonEdit.Click += new System.EventHandler(this.simpleButtonEdit_Click);
            // 
            // simpleButtonRemove
            // 
            this.simpleButtonRemove.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnDelete;
            this.simpleButtonRemove.Location = new System.Drawing.Point(380, 522);
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Size = new System.Drawing.Size(79, 21);
            this.simpleButtonRemove.StyleController = this.layoutControl1;
            this.simpleButtonRemove.TabIndex = 14;
            this.simpleButtonRemove.Text = "Remove";
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnAdd;
            this.simpleButtonAdd.Location = new System.Drawing.Point(125, 522);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(79, 21);
            this.simpleButtonAdd.StyleController = this.layoutControl1;
            this.simpleButtonAdd.TabIndex = 15;
            this.simpleButtonAdd.Text = "Add";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // DegradationProfileGridControl
            // 
            this.DegradationProfileGridControl.DataSource = this.ProfileBindingSource;
            this.DegradationProfileGridControl.Location = new System.Drawing.Point(30, 53);
            this.DegradationProfileGridControl.MainView = this.gridViewProfile;
            this.DegradationProfileGridControl.Name = "DegradationProfileGridControl";
            this.DegradationProfileGridControl.Size = new System.Drawing.Size(429, 463);
            this.DegradationProfileGridControl.TabIndex = 13;
            this.DegradationProfileGridControl.ToolTipController = this.toolTipController1;
            this.DegradationProfileGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProfile});
            // 
            // gridViewProfile
            // 
            this.gridViewProfile.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRoot,
            this.colName,
            this.colDescription});
            this.gridViewProfile.GridControl = this.DegradationProfileGridControl;
            this.gridViewProfile.Name = "gridViewProfile";
            this.gridViewProfile.DoubleClick += new System.EventHandler(this.gridViewProfile_DoubleClick);
            // 
            // colRoot
            // 
            this.colRoot.FieldName = "Root";
            this.colRoot.Name = "colRoot";
            this.colRoot.OptionsColumn.ReadOnly = true;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 120;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 208;
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectinfo);
            // 
            // DegradationProfilePercentageGridControl
            // 
            this.DegradationProfilePercentageGridControl.DataSource = this.ProfilePercentageBindingSource;
            this.DegradationProfilePercentageGridControl.Location = new System.Drawing.Point(501, 53);
            this.DegradationProfilePercentageGridControl.MainView = this.gridViewProfilePercentage;
            this.DegradationProfilePercentageGridControl.Name = "DegradationProfilePercentageGridControl";
            this.DegradationProfilePercentageGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.DegradationProfilePercentageGridControl.Size = new System.Drawing.Size(292, 118);
            this.DegradationProfilePercentageGridControl.TabIndex = 3;
            this.DegradationProfilePercentageGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProfilePercentage});
            // 
            // gridViewProfilePercentage
            // 
            this.gridViewProfilePercentage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colConditionScore,
            this.colPercentage,
            this.colSPPercentage,
            this.colNativeRating});
            this.gridViewProfilePercentage.GridControl = this.DegradationProfilePercentageGridControl;
            this.gridViewProfilePercentage.Name = "gridViewProfilePercentage";
            // 
            // colConditionScore
            // 
            this.colConditionScore.Caption = "Service State";
            this.colConditionScore.FieldName = "ConditionScore";
            this.colConditionScore.Name = "colConditionScore";
            this.colConditionScore.OptionsColumn.ReadOnly = true;
            this.colConditionScore.Visible = true;
            this.colConditionScore.VisibleIndex = 0;
            // 
            // colPercentage
            // 
            this.colPercentage.Caption = "Remaining Life (%)";
            this.colPercentage.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPercentage.FieldName = "Percentage";
            this.colPercentage.Name = "colPercentage";
            this.colPercentage.OptionsColumn.ReadOnly = true;
            this.colPercentage.Visible = true;
            this.colPercentage.VisibleIndex = 1;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colSPPercentage
            // 
            this.colSPPercentage.Caption = "Service Potential (%)";
            this.colSPPercentage.FieldName = "ServicePotentialPercentage";
            this.colSPPercentage.Name = "colSPPercentage";
            this.colSPPercentage.OptionsColumn.ReadOnly = true;
            this.colSPPercentage.Visible = true;
            this.colSPPercentage.VisibleIndex = 2;
            // 
            // colNativeRating
            // 
            this.colNativeRating.Caption = "Native Scale";
            this.colNativeRating.FieldName = "NativeRating";
            this.colNativeRating.Name = "colNativeRating";
            this.colNativeRating.OptionsColumn.ReadOnly = true;
            this.colNativeRating.Visible = true;
            this.colNativeRating.VisibleIndex = 3;
            // 
            // chartFilter
            // 
            this.chartFilter.Location = new System.Drawing.Point(501, 258);
            this.chartFilter.Name = "chartFilter";
            this.chartFilter.SeriesName = "Series";
            this.chartFilter.Size = new System.Drawing.Size(176, 26);
            this.chartFilter.TabIndex = 10;
            this.chartFilter.Type = Lorleno.Common.Component.UIControls.ChartFilter.ChartFilter.FilterType.Series;
            // 
            // checkEdit_EoF
            // 
            this.checkEdit_EoF.EditValue = true;
            this.checkEdit_EoF.Location = new System.Drawing.Point(683, 261);
            this.checkEdit_EoF.Name = "checkEdit_EoF";
            this.checkEdit_EoF.Properties.Caption = "Show End of Life";
            this.checkEdit_EoF.Size = new System.Drawing.Size(110, 20);
            this.checkEdit_EoF.StyleController = this.layoutControl1;
            this.checkEdit_EoF.TabIndex = 9;
            this.checkEdit_EoF.Visible = false;
            this.checkEdit_EoF.CheckedChanged += new System.EventHandler(this.checkEdit_EoF_CheckedChanged);
            // 
            // simpleButtonExportAll
            // 
            this.simpleButtonExportAll.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.export;
            this.simpleButtonExportAll.Location = new System.Drawing.Point(40, 522);
            this.simpleButtonExportAll.Name = "simpleButtonExportAll";
            this.simpleButtonExportAll.Size = new System.Drawing.Size(79, 21);
            this.simpleButtonExportAll.StyleController = this.layoutControl1;
            this.simpleButtonExportAll.TabIndex = 15;
            this.simpleButtonExportAll.Text = "Export All";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup4,
            this.splitterItem2,
            this.layoutControlGroup3,
            this.splitterItem1,
            this.splitterItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(823, 579);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Profile List";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItemExportAll});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(465, 549);
            this.layoutControlGroup2.Text = "Profile List";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.DegradationProfileGridControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(435, 469);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.simpleButtonAdd;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(95, 469);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(85, 27);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(85, 27);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(85, 27);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleButtonRemove;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(350, 469);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(85, 27);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(85, 27);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(85, 27);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 469);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 27);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.simpleButtonDuplicate;
            this.layoutControlItem2.Location = new System.Drawing.Point(265, 469);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(85, 27);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(85, 27);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(85, 27);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.simpleButtonEdit;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(180, 469);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(85, 27);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(85, 27);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(85, 27);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItemExportAll
            // 
            this.layoutControlItemExportAll.Control = this.simpleButtonExportAll;
            this.layoutControlItemExportAll.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItemExportAll.Location = new System.Drawing.Point(10, 469);
            this.layoutControlItemExportAll.MaxSize = new System.Drawing.Size(85, 27);
            this.layoutControlItemExportAll.MinSize = new System.Drawing.Size(85, 27);
            this.layoutControlItemExportAll.Name = "layoutControlItemExportAll";
            this.layoutControlItemExportAll.Size = new System.Drawing.Size(85, 27);
            this.layoutControlItemExportAll.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemExportAll.Text = "layoutControlItem7";
            this.layoutControlItemExportAll.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExportAll.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Life Cycle Chart";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem_ShowEof,
            this.layoutControlItem9});
            this.layoutControlGroup4.Location = new System.Drawing.Point(471, 205);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(328, 350);
            this.layoutControlGroup4.Text = "Life Cycle Chart";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chartFilter;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(182, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem_ShowEof
            // 
            this.layoutControlItem_ShowEof.Control = this.checkEdit_EoF;
            this.layoutControlItem_ShowEof.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem_ShowEof.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem_ShowEof.FillControlToClientArea = false;
            this.layoutControlItem_ShowEof.Location = new System.Drawing.Point(182, 0);
            this.layoutControlItem_ShowEof.MaxSize = new System.Drawing.Size(116, 32);
            this.layoutControlItem_ShowEof.MinSize = new System.Drawing.Size(116, 32);
            this.layoutControlItem_ShowEof.Name = "layoutControlItem_ShowEof";
            this.layoutControlItem_ShowEof.Size = new System.Drawing.Size(116, 32);
            this.layoutControlItem_ShowEof.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ShowEof.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ShowEof.TextVisible = false;
            this.layoutControlItem_ShowEof.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.degradationProfileControl1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(298, 265);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(0, 549);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(471, 6);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Life Cycle Variation";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.lblMinimumLife,
            this.simpleLabelItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(471, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(328, 199);
            this.layoutControlGroup3.Text = "Profile Details";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.DegradationProfilePercentageGridControl;
            this.layoutControlItem3.CustomizationFormText = "Life Cycle Variation";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(298, 124);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lblMinimumLife
            // 
            this.lblMinimumLife.AllowHotTrack = false;
            this.lblMinimumLife.Location = new System.Drawing.Point(90, 124);
            this.lblMinimumLife.Name = "lblMinimumLife";
            this.lblMinimumLife.Size = new System.Drawing.Size(208, 22);
            this.lblMinimumLife.Text = " ";
            this.lblMinimumLife.TextSize = new System.Drawing.Size(202, 16);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 124);
            this.simpleLabelItem2.MaxSize = new System.Drawing.Size(180, 17);
            this.simpleLabelItem2.MinSize = new System.Drawing.Size(90, 17);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(90, 22);
            this.simpleLabelItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem2.Text = "Recommended Minimum Life:";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(202, 17);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(465, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(6, 549);
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.Location = new System.Drawing.Point(471, 199);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(328, 6);
            // 
            // simpleButton_Edit
            // 
            this.simpleButton_Edit.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnEdit;
            this.simpleButton_Edit.Location = new System.Drawing.Point(169, 346);
            this.simpleButton_Edit.Name = "simpleButton_Edit";
            this.simpleButton_Edit.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Edit.StyleController = this.layoutControl1;
            this.simpleButton_Edit.TabIndex = 13;
            this.simpleButton_Edit.Text = "Edit";
            // 
            // simpleButton_Remove
            // 
            this.simpleButton_Remove.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnDelete;
            this.simpleButton_Remove.Location = new System.Drawing.Point(254, 346);
            this.simpleButton_Remove.Name = "simpleButton_Remove";
            this.simpleButton_Remove.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Remove.StyleController = this.layoutControl1;
            this.simpleButton_Remove.TabIndex = 11;
            this.simpleButton_Remove.Text = "Remove";
            // 
            // simpleButton_Add
            // 
            this.simpleButton_Add.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnAdd;
            this.simpleButton_Add.Location = new System.Drawing.Point(84, 346);
            this.simpleButton_Add.Name = "simpleButton_Add";
            this.simpleButton_Add.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Add.StyleController = this.layoutControl1;
            this.simpleButton_Add.TabIndex = 12;
            this.simpleButton_Add.Text = "Add";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 303);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(60, 28);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DegradationProfilePage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "DegradationProfilePage";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DegradationProfileGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegradationProfilePercentageGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProfilePercentageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProfilePercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EoF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowEof)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMinimumLife)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_EoF;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ShowEof;
        private Lorleno.Common.Component.UIControls.ChartFilter.ChartFilter chartFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.GridControl DegradationProfilePercentageGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProfilePercentage;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraGrid.GridControl DegradationProfileGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProfile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource ProfileBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colRoot;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private System.Windows.Forms.BindingSource ProfilePercentageBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colConditionScore;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentage;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Edit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Remove;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colSPPercentage;
        private DevExpress.XtraLayout.SimpleLabelItem lblMinimumLife;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDuplicate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Lorleno.Common.Component.UIControls.DegradationProfileTab.DegradationProfileControl degradationProfileControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn colNativeRating;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportAll;
    }
}
