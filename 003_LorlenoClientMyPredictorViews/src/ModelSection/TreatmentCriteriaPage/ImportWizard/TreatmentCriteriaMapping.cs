/*
 * Lets the user match the columns of an imported source to treatment criteria fields inside an
 * import wizard section built on DevExpress layout and grid controls. When data loads, it takes
 * the column names from the presenter's model and fills in any service-criteria or
 * treatment-filter record whose name equals a column, ignoring case. It then fills the combo boxes
 * with those names and binds both record lists to their grids. Validation runs the base checks
 * first, then has the model check the mapping against the chosen treatment and situation columns.
 * Any records the model rejects are shown in a separate view and added as nested results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using Lorleno.Client.MyPredictor.Component.Sections;
using System.Collections;
using Lorleno.Common.Component;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.Mapping;
using DevExpress.Utils;
using Lorleno.Client.MyPredictor.Properties;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard
{
    public class TreatmentCriteriaMapping : BaseSection, ITreatmentCriteriaMapping
    {
        /// <summary>
        /// Set once through the Presenter property and shared by every load, validation and dispose
        /// step below.
        /// </summary>
        TreatmentCriteriaMappingPresenter _presenter;
        
        public TreatmentCriteriaMapping()
        {
            InitializeComponent();
            // The grid captions are hidden because the label controls above each grid carry the
            // help text instead.
            UtilView.SetGridViewNoneSelectionStyle(gridView1);
            UtilView.SetGridViewNoneSelectionStyle(gridView2);
            layoutControlItem_SC.TextVisible = false;
            layoutControlItem_TF.TextVisible = false;
        }

        /// <summary>
        /// The builder injects a new presenter here, and the setter links it back to this view so
        /// it can reach the view.
        /// </summary>
        [CreateNew]
        public TreatmentCriteriaMappingPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override Component.Sections.IBaseSectionPresenter basePresenter { get { return _presenter; } }

        #region Section View

        protected override void doInitView()
        {
            base.doInitView();
        }

        /// <summary>
        /// Auto-mapping runs before the binding sources load, so the grids show the filled-in
        /// values on first display.
        /// </summary>
        protected override void doLoadData()
        {
            base.doLoadData();

            setServiceCriteraHelpText();
            setTreatmentFilterHelpText();

            IList<string> columnNames = new List<string>(_presenter.Model.GetColumnNames());

            // Keys are lower-cased and trimmed, and values keep the original spelling. If two
            // columns give the same key, ToDictionary throws.
            var normalisedCols = columnNames
                .ToDictionary(col => col.ToLowerInvariant().Trim(), col => col);

            AutoMapServiceCriteria(normalisedCols);
            AutoMapTreatmentFilters(normalisedCols);

            SetComboboxItems(columnNames);
            SetRepositoryComboBoxItems(columnNames);

            bindingSource_sc.LoadData(_presenter.Model.ServiceCriteriaMappings);
            bindingSource_TF.LoadData(_presenter.Model.TreatmentFilterMappings);
        }

        /// <summary>
        /// A record's current MappedValue is replaced only when its lower-cased name is a key. For
        /// example, record "Cost" with column " COST " becomes " COST ". Records with no match keep
        /// their value.
        /// </summary>
        private void AutoMapTreatmentFilters(Dictionary<string, string> columnMap)
        {
            foreach(var mapping in _presenter.Model.TreatmentFilterMappings)
            {
                if (columnMap.ContainsKey(mapping.Name.ToLower()))
                {
                    mapping.MappedValue = columnMap[mapping.Name.ToLower()];
                }
            }
        }

        /// <summary>
        /// Same matching as for treatment filters, applied to the service-criteria records.
        /// </summary>
        private void AutoMapServiceCriteria(Dictionary<string, string> columnMap)
        {
            foreach(var mapping in _presenter.Model.ServiceCriteriaMappings)
            {
                if (columnMap.ContainsKey(mapping.Name.ToLower()))
                {
                    mapping.MappedValue = columnMap[mapping.Name.ToLower()];
                }
            }
        }

        private void SetComboboxItems(IEnumerable<string> rawColumnNames)
        {
            foreach (var cbo in new ComboBoxEdit[] { comboBoxEdit_TreatName, comboBoxEdit_SitName })
            {
                // A selection left over from an earlier load is cleared when that column is gone.
                // This comparison is case-sensitive.
                if (cbo.EditValue != null && !rawColumnNames.Contains(cbo.EditValue.ToString()))
                    cbo.EditValue = null;

                var labelItem = layoutControl1.GetItemByControl(cbo);
                if (labelItem != null)
                {
                    // The layout label "Treatment Name : " becomes "Treatment Name", which is then
                    // compared with each column name ignoring case.
                    var comboBoxLabel = labelItem.Text.TrimEnd(new char[] { ' ', ':' });
                    // Try and find a column name that roughly matches the label
                    var matchedColumnName = rawColumnNames.FirstOrDefault(colName => colName.ToLower() == comboBoxLabel.ToLower());
                    // An existing valid selection wins, so the guess only fills an empty combo.
                    if (matchedColumnName != null && cbo.EditValue == null)
                        cbo.EditValue = matchedColumnName;
                }

                cbo.Properties.Items.BeginUpdate();
                cbo.Properties.Items.Clear();
                // The caller passes a List<string>, which is an ICollection.
                cbo.Properties.Items.AddRange(rawColumnNames as ICollection);
                // Allows the user to clear a required mapping back to null.
                cbo.Properties.AllowNullInput = DefaultBoolean.True;

                cbo.Properties.Items.EndUpdate();
            }
        }

        /// <summary>
        /// Both grid editors offer the same column list, and their text editing is disabled in the
        /// designer, so a cell can only hold a listed name or stay empty.
        /// </summary>
        private void SetRepositoryComboBoxItems(IEnumerable<string> rawColumnNames)
        {
            foreach (var cbo in new DevExpress.XtraEditors.Repository.RepositoryItemComboBox[] { repositoryItemComboBox_SCMapping, repositoryItemComboBox_TFMapping })
            {
                cbo.Items.BeginUpdate();
                cbo.Items.Clear();
                cbo.Items.AddRange(rawColumnNames as ICollection);
                cbo.Items.EndUpdate();
            }
        }


        private void setServiceCriteraHelpText()
        {
            labelControl_SC.Text = "  Non mapped Service Criteria will not impact treatment triggers. Service Criteria expected values :\r\n" +
                                   " '<b>none</b>' to deactivate all, '<b>all</b>' to activate all or '<b>ns min; ns max; include NA (true/false)</b>' e.g <b>50;100;true</b>.";
            // AllowHtmlString must be on for the <b> tags in the text to render as bold rather
            // than show as literal text.
            labelControl_SC.AllowHtmlString = true;
            labelControl_SC.AutoSizeMode = LabelAutoSizeMode.Vertical;
            labelControl_SC.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        }

        private void setTreatmentFilterHelpText()
        {
            // Same format as the service-criteria help, but without vertical auto-sizing.
            labelControl_TF.Text = "  Non mapped Treatment Filters will not impact treatment triggers. Active Triggers expected values :\r\n" +
                                   "  '<b>na;L1;L2;...;L7</b>' or '<b>all</b>' to activate all or '<b>none</b>' to deactivate all.";
            labelControl_TF.AllowHtmlString = true;
            labelControl_TF.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        }

        #endregion

        protected override ValidateResult doValidation()
        {
           // A failed base validation is returned as-is, so the model's mapping check does not
           // run.
           ValidateResult result = base.doValidation();
           if (!result.IsValid)
               return result;

            var colNames = getColumnNames();

           List<InvalidRecord> incompatibleRecords = new List<InvalidRecord>();
            // The list is passed by ref, so the model may replace it. That is why it is
            // null-checked before the view is shown.
            if (!_presenter.Model.ValidateMapping(ref incompatibleRecords, colNames))
            {
                if ((incompatibleRecords != null) && (incompatibleRecords.Any()))
                {
                    InvalidRecordsView view = new InvalidRecordsView();
                    view.LoadData(incompatibleRecords);

                    InvalidRecordsViewHelper helper = new InvalidRecordsViewHelper(view);
                    helper.Show();
                }

                foreach (InvalidRecord incompatibleRecord in incompatibleRecords)
                {
                    // One nested result per rejected record, each tagged with this section's name
                    // as its source.
                    ValidateResult validateResult = new ValidateResult();
                    validateResult.Message = incompatibleRecord.Message;
                    validateResult.Source = SectionDesc.Name;
                    result.NestedValidateResults.Add(validateResult);
                }
            }
            return result;
        }

        /// <summary>
        /// Reads the combo Text, not EditValue, so the model receives whatever text is shown for
        /// each required column.
        /// </summary>
        private TreatmentCriteriaMappingModel.ColumnName getColumnNames()
        {
            var names = new TreatmentCriteriaMappingModel.ColumnName()
            {
                TreatmentName = comboBoxEdit_TreatName.Text,
                SituationName= comboBoxEdit_SitName.Text
            };

            return names;
        }

        #region IDispose

        /// <summary>
        /// The presenter and the designer container are disposed only on explicit disposal, not
        /// from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer
        /// <summary>
        /// Owns the two binding sources created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ComboBoxEdit comboBoxEdit_TreatName;
        private ComboBoxEdit comboBoxEdit_SitName;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem_SName;
        private LayoutControlItem layoutControlItem_TName;
        private DevExpress.XtraEditors.LabelControl labelControl_TF;
        private DevExpress.XtraEditors.LabelControl labelControl_SC;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl gridControl_SC;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private LayoutControlItem layoutControlItem_SC;
        private BindingSource bindingSource_sc;
        private DevExpress.XtraGrid.Columns.GridColumn colSCName;
        private DevExpress.XtraGrid.Columns.GridColumn colMapping;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_SCMapping;
        private LayoutControlGroup layoutControlGroup_SC;
        private DevExpress.XtraGrid.GridControl gridControl_TF;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private LayoutControlItem layoutControlItem_TF;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatmentFilter;
        private DevExpress.XtraGrid.Columns.GridColumn colTFMapping;
        private BindingSource bindingSource_TF;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_TFMapping;
        private LayoutControlGroup layoutControlGroup_TF;
        private SplitterItem splitterItem1;

        /// <summary>
        /// Both grids bind to sources typed to TCMappingRecord, showing a read-only Name column and
        /// a MappedValue column edited through the combo repositories. The splitter between the two
        /// optional groups lets the user resize them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl_TF = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_TF = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTreatmentFilter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTFMapping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_TFMapping = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridControl_SC = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_sc = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSCName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMapping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_SCMapping = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.labelControl_TF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SC = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_TreatName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_SitName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_SName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_TName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup_SC = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_SC = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup_TF = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_TF = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_TF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_TFMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_sc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_SCMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_TreatName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_TF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl_TF);
            this.layoutControl1.Controls.Add(this.gridControl_SC);
            this.layoutControl1.Controls.Add(this.labelControl_TF);
            this.layoutControl1.Controls.Add(this.labelControl_SC);
            this.layoutControl1.Controls.Add(this.comboBoxEdit_TreatName);
            this.layoutControl1.Controls.Add(this.comboBoxEdit_SitName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2566, 405, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(700, 611);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl_TF
            // 
            this.gridControl_TF.DataSource = this.bindingSource_TF;
            this.gridControl_TF.Location = new System.Drawing.Point(24, 459);
            this.gridControl_TF.MainView = this.gridView2;
            this.gridControl_TF.Name = "gridControl_TF";
            this.gridControl_TF.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox_TFMapping});
            this.gridControl_TF.Size = new System.Drawing.Size(652, 128);
            this.gridControl_TF.TabIndex = 17;
            this.gridControl_TF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bindingSource_TF
            // 
            this.bindingSource_TF.DataSource = typeof(Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.Mapping.TCMappingRecord);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTreatmentFilter,
            this.colTFMapping});
            this.gridView2.GridControl = this.gridControl_TF;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowSort = false;
            // 
            // colTreatmentFilter
            // 
            this.colTreatmentFilter.Caption = "Treatment Filter";
            this.colTreatmentFilter.FieldName = "Name";
            this.colTreatmentFilter.Name = "colTreatmentFilter";
            this.colTreatmentFilter.OptionsColumn.ReadOnly = true;
            this.colTreatmentFilter.Visible = true;
            this.colTreatmentFilter.VisibleIndex = 0;
            // 
            // colTFMapping
            // 
            this.colTFMapping.Caption = "Column Name";
            this.colTFMapping.ColumnEdit = this.repositoryItemComboBox_TFMapping;
            this.colTFMapping.FieldName = "MappedValue";
            this.colTFMapping.Name = "colTFMapping";
            this.colTFMapping.Visible = true;
            this.colTFMapping.VisibleIndex = 1;
            // 
            // repositoryItemComboBox_TFMapping
            // 
            this.repositoryItemComboBox_TFMapping.AutoHeight = false;
            this.repositoryItemComboBox_TFMapping.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_TFMapping.Name = "repositoryItemComboBox_TFMapping";
            this.repositoryItemComboBox_TFMapping.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridControl_SC
            // 
            this.gridControl_SC.DataSource = this.bindingSource_sc;
            this.gridControl_SC.Location = new System.Drawing.Point(24, 172);
            this.gridControl_SC.MainView = this.gridView1;
            this.gridControl_SC.Name = "gridControl_SC";
            this.gridControl_SC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox_SCMapping});
            this.gridControl_SC.Size = new System.Drawing.Size(652, 191);
            this.gridControl_SC.TabIndex = 16;
            this.gridControl_SC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource_sc
            // 
            this.bindingSource_sc.DataSource = typeof(Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.Mapping.TCMappingRecord);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSCName,
            this.colMapping});
            this.gridView1.GridControl = this.gridControl_SC;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            // 
            // colSCName
            // 
            this.colSCName.Caption = "Service Criteria";
            this.colSCName.FieldName = "Name";
            this.colSCName.Name = "colSCName";
            this.colSCName.OptionsColumn.ReadOnly = true;
            this.colSCName.Visible = true;
            this.colSCName.VisibleIndex = 0;
            // 
            // colMapping
            // 
            this.colMapping.Caption = "Column Name";
            this.colMapping.ColumnEdit = this.repositoryItemComboBox_SCMapping;
            this.colMapping.FieldName = "MappedValue";
            this.colMapping.Name = "colMapping";
            this.colMapping.Visible = true;
            this.colMapping.VisibleIndex = 1;
            // 
            // repositoryItemComboBox_SCMapping
            // 
            this.repositoryItemComboBox_SCMapping.AutoHeight = false;
            this.repositoryItemComboBox_SCMapping.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_SCMapping.Name = "repositoryItemComboBox_SCMapping";
            this.repositoryItemComboBox_SCMapping.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl_TF
            // 
            this.labelControl_TF.Appearance.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.infoImage;
            this.labelControl_TF.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl_TF.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl_TF.Location = new System.Drawing.Point(24, 414);
            this.labelControl_TF.Name = "labelControl_TF";
            this.labelControl_TF.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.labelControl_TF.Size = new System.Drawing.Size(606, 25);
            this.labelControl_TF.StyleController = this.layoutControl1;
            this.labelControl_TF.TabIndex = 15;
            this.labelControl_TF.Text = "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor inc" +
    "ididunt ut labore et dolore magna aliqua.";
            // 
            // labelControl_SC
            // 
            this.labelControl_SC.Appearance.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.infoImage;
            this.labelControl_SC.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl_SC.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl_SC.Location = new System.Drawing.Point(24, 132);
            this.labelControl_SC.Name = "labelControl_SC";
            this.labelControl_SC.Size = new System.Drawing.Size(606, 20);
            this.labelControl_SC.StyleController = this.layoutControl1;
            this.labelControl_SC.TabIndex = 14;
            this.labelControl_SC.Text = "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor inc" +
    "ididunt ut labore et dolore magna aliqua.";
            // 
            // comboBoxEdit_TreatName
            // 
            this.comboBoxEdit_TreatName.Location = new System.Drawing.Point(121, 42);
            this.comboBoxEdit_TreatName.Name = "comboBoxEdit_TreatName";
            this.comboBoxEdit_TreatName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_TreatName.Size = new System.Drawing.Size(555, 20);
            this.comboBoxEdit_TreatName.StyleController = this.layoutControl1;
            this.comboBoxEdit_TreatName.TabIndex = 5;
            // 
            // comboBoxEdit_SitName
            // 
            this.comboBoxEdit_SitName.Location = new System.Drawing.Point(121, 66);
            this.comboBoxEdit_SitName.Name = "comboBoxEdit_SitName";
            this.comboBoxEdit_SitName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_SitName.Size = new System.Drawing.Size(555, 20);
            this.comboBoxEdit_SitName.StyleController = this.layoutControl1;
            this.comboBoxEdit_SitName.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup_SC,
            this.layoutControlGroup_TF,
            this.splitterItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 611);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_SName,
            this.layoutControlItem_TName});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(680, 90);
            this.layoutControlGroup4.Text = "Required Mappings";
            // 
            // layoutControlItem_SName
            // 
            this.layoutControlItem_SName.Control = this.comboBoxEdit_SitName;
            this.layoutControlItem_SName.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_SName.Name = "layoutControlItem_SName";
            this.layoutControlItem_SName.Size = new System.Drawing.Size(656, 24);
            this.layoutControlItem_SName.Text = "Situation Name : ";
            this.layoutControlItem_SName.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem_TName
            // 
            this.layoutControlItem_TName.Control = this.comboBoxEdit_TreatName;
            this.layoutControlItem_TName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_TName.Name = "layoutControlItem_TName";
            this.layoutControlItem_TName.Size = new System.Drawing.Size(656, 24);
            this.layoutControlItem_TName.Text = "Treatment Name : ";
            this.layoutControlItem_TName.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlGroup_SC
            // 
            this.layoutControlGroup_SC.CustomizationFormText = "Optional Mappings (Service Criteria)";
            this.layoutControlGroup_SC.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_SC,
            this.layoutControlItem1});
            this.layoutControlGroup_SC.Location = new System.Drawing.Point(0, 90);
            this.layoutControlGroup_SC.Name = "layoutControlGroup_SC";
            this.layoutControlGroup_SC.Size = new System.Drawing.Size(680, 277);
            this.layoutControlGroup_SC.Text = "Optional Mappings (Service Criteria)";
            // 
            // layoutControlItem_SC
            // 
            this.layoutControlItem_SC.Control = this.gridControl_SC;
            this.layoutControlItem_SC.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_SC.Name = "layoutControlItem_SC";
            this.layoutControlItem_SC.Size = new System.Drawing.Size(656, 211);
            this.layoutControlItem_SC.Text = "Add Help Text Here";
            this.layoutControlItem_SC.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_SC.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl_SC;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(656, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup_TF
            // 
            this.layoutControlGroup_TF.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_TF,
            this.layoutControlItem2});
            this.layoutControlGroup_TF.Location = new System.Drawing.Point(0, 372);
            this.layoutControlGroup_TF.Name = "layoutControlGroup_TF";
            this.layoutControlGroup_TF.Size = new System.Drawing.Size(680, 219);
            this.layoutControlGroup_TF.Text = "Optional Mappings (Treatment Filter)";
            // 
            // layoutControlItem_TF
            // 
            this.layoutControlItem_TF.Control = this.gridControl_TF;
            this.layoutControlItem_TF.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem_TF.Name = "layoutControlItem_TF";
            this.layoutControlItem_TF.Size = new System.Drawing.Size(656, 148);
            this.layoutControlItem_TF.Text = "Help Text";
            this.layoutControlItem_TF.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_TF.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl_TF;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(656, 29);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 367);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(680, 5);
            // 
            // TreatmentCriteriaMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "TreatmentCriteriaMapping";
            this.Size = new System.Drawing.Size(700, 611);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_TF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_TF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_TFMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_sc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_SCMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_TreatName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_SitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_TF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
