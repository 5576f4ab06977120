/*
 * Lists simulation records in a banded grid grouped by template and generates reports from them
 * through the presenter. The report-type combo controls the selection mode: group reports show a
 * checkbox column and use the records checked by the user, in check order; every other category
 * uses the single focused row. Each record's PropertyChanged is watched so that
 * GroupRecordDisplaysChecked and the visible order numbers follow the checkboxes. When the view
 * becomes visible, SelectedSimulation and SelectedReport preselect a row and report, and may start
 * the report. The Sample Run checkbox is enabled only for non-group reports whose focused record
 * allows sampling.
 */
using Lorleno.Client.MyPredictor.Common;
using Lorleno.Client.MyPredictor.Views.ReportView.Components;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{

    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.BandedGrid;

    using Infrastructure.Interface.Constants;

    using Properties;

    using Lorleno.Common.Component;

    [SmartPart]
    public partial class GroupReportViewer : Component.Sections.BaseSection, IGroupReport
    {
        #region Public Fields

        /// <summary>
        /// Compared with the Guid text of each row's SimulationOid in SetDefaults; null skips all
        /// preselection.
        /// </summary>
        public string SelectedSimulation;

        /// <summary>
        /// Compared with report type names and "More...", and used as the combo item description to
        /// select in SetDefaults.
        /// </summary>
        public string SelectedReport;

        #endregion Public Fields

        #region Private Fields

        /// <summary>
        /// Set through the Presenter property; most methods use it without a null check, so it must
        /// be assigned before load.
        /// </summary>
        private GroupReportPresenter _presenter;

        #endregion Private Fields

        #region Public Constructors

        public GroupReportViewer()
        {
            // Must run first, because every line below uses controls that the designer code
            // creates.
            InitializeComponent();

            // Created before any handler can run, because groupRecordDisplay_PropertyChanged and
            // RebuildSimuationList both use this list.
            GroupRecordDisplaysChecked = new List<GroupRecordDisplay>();
            ((RepositoryItemComboBox)imageComboBoxEdit_ReportType.Properties).DropDownRows = 20;
            // Replaces the designer value so Sample Run starts unchecked; the editor maps 1 to
            // checked and 0 to unchecked, and RunReport casts this boxed int to SimulationMode.
            checkEditSampleRun.EditValue = (int)0;

            checkEditSampleRun.CheckStateChanged += CheckEditSampleRun_CheckStateChanged;

            bandedGridView1.FocusedRowChanged += BandedGridView1OnFocusedRowChanged;

            // Makes every column read-only; the checkbox column is reopened below, so it is the
            // only one the user can edit.
            foreach (BandedGridColumn column in bandedGridView1.Columns)
            {
                column.OptionsColumn.ReadOnly = true;
            }

            colIsChecked.OptionsColumn.ReadOnly = false;

            // Marks the checkbox column as a special case for the shared UtilView copy handling.
            colIsChecked.Tag = UtilView.SpecialViewTag.DisableCopy;

            // Add order sets image indices 0, 1 and 2, which setViewerType passes to each report
            // item; reordering these changes the icons.
            imageCollection_ReportType.AddImage(Resources.btn3_ExportReport);
            imageCollection_ReportType.AddImage(Resources.btn3_AnalysisReport);
            imageCollection_ReportType.AddImage(Resources.allowAreaSelet);

            // Indices 0 to 3 here match the ImageIndex values given to the data, model, strategy
            // and simulation columns below.
            imageCollection_Grid.AddImage(Resources.IconData);
            imageCollection_Grid.AddImage(Resources.IconModel);
            imageCollection_Grid.AddImage(Resources.IconStrategies);
            imageCollection_Grid.AddImage(Resources.iconSimulation);

            // Index 0 shows Cached (true) and index 1 NonCached (false), as the designer's state
            // column combo items expect.
            imageCollection_Valid.AddImage(Resources.btn2_Valid);
            imageCollection_Valid.AddImage(Resources.btn2_Default);

            colDataName.ImageIndex = 0;
            colModelName.ImageIndex = 1;
            colStrategyName.ImageIndex = 2;
            colSimulationName.ImageIndex = 3;
            colIsChecked.OptionsColumn.AllowSize = false;
            bandedGridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            // Grouping by template is set in doInitView; this keeps those groups expanded so every
            // row can be seen.
            bandedGridView1.OptionsBehavior.AutoExpandAllGroups = true;

            // Starts with no row selection style, to match the visible checkbox column set by the
            // designer.
            UtilView.SetGridViewNoneSelectionStyle(bandedGridView1);

            int dpi = DpiHelper.GetLazyDpi(this);
            // Scales the View Report button's layout item to the current DPI.
            DpiHelper.SetLayoutControlItemDpi(layoutControlItem_ViewReport, dpi, true, false);
            
            // Sample Run gets its own controller, so its tooltip comes from
            // checkboxToolTipController_GetActiveObjectInfo and not from the grid and combo
            // handler.
            var controller = new DevExpress.Utils.ToolTipController(components);
            checkEditSampleRun.ToolTipController = controller;
            controller.GetActiveObjectInfo += checkboxToolTipController_GetActiveObjectInfo;

            UtilView.SetToolTipControlDefaultStyle(toolTipController);
            UtilView.SetToolTipControlDefaultStyle(controller);
            imageComboBoxEdit_ReportType.ToolTipController = toolTipController;
            // Each time the list opens, onReportComboboxPopup hooks the list box so hovered items
            // show tooltips.
            imageComboBoxEdit_ReportType.Popup += onReportComboboxPopup;

            // Handles links in tooltip footers, such as the one SetSuperTooltipArg builds for the
            // BI template export.
            toolTipController.HyperlinkClick += toolTipController_HyperlinkClick;

            // Registers the layout control with the base section.
            addLayoutControl(layoutControl1);
        }

        /// <summary>
        /// A group report type disables Sample Run and stops; otherwise the focused record's
        /// AllowSampleRun decides. For example, a single-simulation report on a record that does
        /// not allow sampling leaves the box unchecked and disabled.
        /// </summary>
        private void BandedGridView1OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs focusedRowChangedEventArgs)
        {
            // ToggleSampleRun returns its argument, so false here means it has already been turned
            // off.
            if (!ToggleSampleRun(IsValidReportSelectionForSampleRun()))
            {
                return;
            }
            
            ToggleSampleRun(RecordAllowSampleRun());
        }

        /// <summary>
        /// Turning Sample Run on clears the data store's cache; turning it off leaves the cache
        /// alone.
        /// </summary>
        private void CheckEditSampleRun_CheckStateChanged(object sender, EventArgs eventArgs)
        {
            if (checkEditSampleRun.Checked && _presenter != null && _presenter.DataStore != null)
            {
                _presenter.DataStore.ClearCache();
            }
        }

        /// <summary>
        /// Returns false when no row is focused or when the focused row is not a
        /// GroupRecordDisplay, such as a template group row.
        /// </summary>
        private bool RecordAllowSampleRun()
        {
            object selectedRow = bandedGridView1.GetFocusedRow();
            if (selectedRow == null)
            {
                return false;
            }

            GroupRecordDisplay groupReportRecord = selectedRow as GroupRecordDisplay;
            if (groupReportRecord == null)
            {
                return false;
            }

            return groupReportRecord.AllowSampleRun;
        }

        /// <summary>
        /// True only when a report type is selected and it is not in the group report category.
        /// </summary>
        private bool IsValidReportSelectionForSampleRun()
        {
            var selectedReportItem = (ImageComboBoxItem)imageComboBoxEdit_ReportType.SelectedItem;

            if (selectedReportItem == null)
            {
                return false;
            }

            var selectedReportTypeValue = selectedReportItem.Value;
            if (selectedReportTypeValue == null)
            {
                return false;
            }

            var reportType = (Report.ReportType) selectedReportTypeValue;

            return !IsGroupReportSelected(reportType.Category);
        }

        private bool IsGroupReportSelected(Report.ReportCategory reportCategory)
        {
            return reportCategory == Report.ReportCategory.GROUPREPORT;
        }

        /// <summary>
        /// Unchecks before disabling, so a disabled Sample Run box never stays checked and
        /// RunReport reads 0 from it.
        /// </summary>
        private bool ToggleSampleRun(bool enabled)
        {
            if (!enabled)
            {
                checkEditSampleRun.Checked = false;
            }

            checkEditSampleRun.Enabled = enabled;
            
            return enabled;
        }

        #endregion Public Constructors

        #region Private Properties

        /// <summary>
        /// Holds checked records in the order they were checked; UpdateSimulationOrder numbers
        /// records from it and RunReport passes it on in that order.
        /// </summary>
        private List<GroupRecordDisplay> GroupRecordDisplaysChecked { get; set; }

        #endregion Private Properties

        #region Protected Methods

        /// <summary>
        /// The presenter is told the view is ready only at run time, never in the designer, where
        /// no presenter is injected.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (Site == null || !Site.DesignMode)
            {
                _presenter.OnViewReady();
            }
            base.OnLoad(e);
        }

        #endregion Protected Methods

        #region Public Properties

        /// <summary>
        /// ObjectBuilder creates and injects a new presenter; the setter links it back to this view
        /// as its View.
        /// </summary>
        [CreateNew]
        public GroupReportPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion Public Properties

        #region Protected Properties

        /// <summary>
        /// Gives the base section its presenter.
        /// </summary>
        protected override Component.Sections.IBaseSectionPresenter basePresenter { get { return _presenter; } }

        #endregion Protected Properties

        #region Protected Methods

        /// <summary>
        /// Drops any sort and groups rows by the Template column.
        /// </summary>
        protected override void doInitView()
        {
            base.doInitView();

            bandedGridView1.SortInfo.Clear();
            colUniqueName.GroupIndex = 0;
        }

        /// <summary>
        /// Fills the grid first, then rebuilds the report list; selecting index 0 there fires
        /// SelectedIndexChanged, which sets the selection mode against the loaded rows.
        /// </summary>
        protected override void doLoadData()
        {
            base.doLoadData();

            RebuildSimuationList();

            setViewerType(_presenter.ViewerType);
            // Applies the presenter's cache setting after the list is built.
            EnalbeReportCache(_presenter.IsEnableReportCache);
        }

        #endregion Protected Methods

        /// <summary>
        /// Each tuple holds the simulation Guid, the simulation name and the row handle, which
        /// callers later use to focus or check that row. Rows whose SimulationOid is null are
        /// skipped. SimulationOid is read by field name, as no column is bound to it.
        /// </summary>
        private IEnumerable<Tuple<Guid, string, int>> GetAllNonNullRows()
        {
            List<Tuple<Guid, string, int>> rows = new List<Tuple<Guid, string, int>>();

            for (int i = 0; i < bandedGridView1.RowCount; i++)
            {
                object oid = bandedGridView1.GetRowCellValue(i, "SimulationOid");
                object name = bandedGridView1.GetRowCellValue(i, colSimulationName);

                if (oid != null)
                {
                    rows.Add(Tuple.Create(new Guid(oid.ToString()), name.ToString(), i));
                }
            }

            return rows.ToArray();
        }

        /// <summary>
        /// Reads rows sorted by simulation name. For a year comparison it checks the requested
        /// simulation first, so it gets order 1, then checks every other row in name order. Any
        /// other report only focuses that row.
        /// </summary>
        private void SetDefaults()
        {
            if (SelectedSimulation == null)
            {
                return;
            }

            // OrderBy is deferred, so the sort runs again for FirstOrDefault and for the loop;
            // both read the same array.
            var orderedRows = GetAllNonNullRows().OrderBy(o => o.Item2);

            var selectedRow = orderedRows.FirstOrDefault(o => o.Item1.ToString() == SelectedSimulation);

            // If the requested simulation is not in the grid, nothing is selected or run.
            if (selectedRow == null)
            {
                return;
            }

            if (SelectedReport == Report.ReportType.YEAR_COMPARISON.ToString())
            {
                bandedGridView1.SetRowCellValue(selectedRow.Item3, colIsChecked, true);
                foreach (Tuple<Guid, string, int> row in orderedRows)
                {
                    if (row.Item1.ToString() != SelectedSimulation)
                    {
                        bandedGridView1.SetRowCellValue(row.Item3, colIsChecked, true);
                    }
                }
            }
            else
            {
                bandedGridView1.FocusedRowHandle = selectedRow.Item3;
            }

            // "More..." selects the row but leaves the report type unchanged.
            if (SelectedReport == "More...")
            {
                return;
            }
            imageComboBoxEdit_ReportType.SelectItemByDescription(SelectedReport);
            // A year comparison only prepares the checked rows, and the user starts the report.
            if (SelectedReport == Report.ReportType.YEAR_COMPARISON.ToString()) return;
            // Runs the report later on the UI thread, after the visibility change and the new
            // selection have been handled.
            this.BeginInvoke(new MethodInvoker(RunReport));
        }

        /// <summary>
        /// Shows or hides both the Clear Cache button and the State column bound to IsCached.
        /// </summary>
        public void EnalbeReportCache(bool isEnable)
        {
            if (isEnable)
            {
                layoutControlItem_ClearCache.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                colIsValid.Visible = true;
            }
            else
            {
                layoutControlItem_ClearCache.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                colIsValid.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the report list for the viewer type; the number in each item is its image index
        /// (0, 1 or 2 from the constructor). Premium mode adds annuity pricing, and premium with BI
        /// export enabled adds the BI template export. Any other viewer type throws.
        /// </summary>
        private void setViewerType(ViewerType type)
        {
            if (type == ViewerType.Aggregation)
            {
                imageComboBoxEdit_ReportType.Properties.Items.Clear();
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.BUDGET_AGGRAGATION, 2));
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Components.ComparativeAnalysis.ComparativeAggregationFactory.ComparativeAggregation, 2));
                // Setting the index fires SelectedIndexChanged, which sets the grid mode for the
                // first item.
                imageComboBoxEdit_ReportType.SelectedIndex = 0;
            }
            else if (type == ViewerType.Standard)
            {
                imageComboBoxEdit_ReportType.Properties.Items.Clear();
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.SERVICE_LEVEL_ANALYSIS, 1));
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.FUNDING_PROFILE_ANALYSIS, 1));
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.FUNDING_DISTRIBUTION_ANALYSIS, 1));
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.RISK_ANALYSIS, 1));
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.BACKLOG, 1));
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.CUSTOM_PIVOT_REPORT, 0));

                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.SIMULATION_EXPORT, 0));

                if (_presenter.ProductMode == ProductMode.Premium && _presenter.BIExportEnabled())
                {
                    imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.BI_TEMPLATE_EXPORT, 0));
                }

                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.WORKS_PROGRAM_EXPORT, 0));
                
                if (_presenter.ProductMode == ProductMode.Premium)
                {
                    imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.ANNUITY_PRICING));
                }
                
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.WORKS_PRIORITISATION));
                
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.BUDGET_DISTRIBUTION_COMPARISON, 2));
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.RISK_COMPARISION, 2));
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.NET_PRESENT_COMPARISON, 2));
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.SERVICE_LEVEL_COMPARISON, 2));
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.YEAR_COMPARISON, 2));
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.COMMUNITY_CONSULTATION, 2));
                imageComboBoxEdit_ReportType.Properties.Items.Add(new ImageComboBoxItem(Report.ReportType.BENEFIT_COST_COMPARISION, 2));
                // The first standard item is the service level analysis, so the grid starts in
                // single-row mode.
                imageComboBoxEdit_ReportType.SelectedIndex = 0;
            }
            else
            {
                throw new Lorleno.Common.CException.CNoMatchException("type");
            }

        }

        #region Private Methods
        private void simpleButton_Report_Click(object sender, EventArgs e)
        {
            RunReport();
        }

        /// <summary>
        /// Takes the records for the current mode, checks rules for some report types, then builds
        /// and shows the report through the presenter. Each failure ends with a message box, not an
        /// exception.
        /// </summary>
        private void RunReport()
        {
            Lorleno.Common.Component.DialogHelper.CopyButtonCommand buttonCopyCommand = null;
            try
            {
                IEnumerable<GroupRecordDisplay> selectedGroupRecords = null;
                // A visible checkbox column means a group report is selected, so the checked list
                // is used in check order.
                if (colIsChecked.Visible)
                {
                    selectedGroupRecords = GroupRecordDisplaysChecked;
                }
                else if (bandedGridView1.GetFocusedRow() is GroupRecordDisplay focusedRecord)
                {
                    selectedGroupRecords = new List<GroupRecordDisplay>
                    {
                        focusedRecord
                    };
                }

                // Covers both cases: no focused record (null) and no checked records (empty).
                if (!(selectedGroupRecords?.Any() ?? false))
                {
                    GlobalMessageBox.Show("Please select at least one valid simulation.");
                    return;
                }

                Report.ReportType reportType =
                    (Report.ReportType)
                    ((ImageComboBoxItem)imageComboBoxEdit_ReportType.SelectedItem).Value;

                if (reportType == Report.ReportType.RISK_COMPARISION)
                {
                    // A risk comparison needs all selected records to share one DataName. For
                    // example, two records on data "A" pass, but one on "A" and one on "B" are
                    // refused.
                    if (selectedGroupRecords.Select(r => r.DataName).Distinct().Count() > 1)
                    {
                        GlobalMessageBox.Show("The Risk Comparison Report can only be generated when you select simulations containing the same data.");
                        return;
                    }
                }

                // The BI export is checked again here, as well as when the list is built.
                if (reportType == Report.ReportType.BI_TEMPLATE_EXPORT && !_presenter.BIExportEnabled())
                {
                    GlobalMessageBox.Show(string.Format("{0} feature is not licensed. Please contact Cysalix for further information.", reportType));
                    return;
                }

                string reportName = _presenter.GetUniqueReportName(reportType);
                // EditValue holds 1 or 0 from the check editor's values; it is cast straight to
                // SimulationMode.
                Lorleno.Common.SimulationMode simulationMode = (Lorleno.Common.SimulationMode)checkEditSampleRun.EditValue;

                var reportRecord = _presenter.GenerateReport(reportType, reportName, selectedGroupRecords, simulationMode);

                // A null record means no report was produced; nothing is shown and no message
                // appears here.
                if (reportRecord == null)
                {
                    return;
                }

                _presenter.ShowReport(reportRecord);
            }
            catch (Lorleno.Common.CException.AnalysisStrategyException ex)
            {
                List<string> msgList = ex.MessageList;

                // With more than one message, the dialog offers a copy button that puts all of
                // them on the clipboard.
                if (msgList.Count > 1)
                {
                    buttonCopyCommand = new Lorleno.Common.Component.DialogHelper.CopyButtonCommand
                    {
                        CopyText = msgList
                    };

                    buttonCopyCommand.OnCopyButtonClicked += btnCopy_OnButtonClicked;

                    GlobalMessageBox.Show("Fail to generate the report.",
                                          msgList,
                                          buttonCopyCommand);
                }
                else
                {
                    GlobalMessageBox.Show("Fail to generate the report.",
                                          msgList);
                }
            }
            catch (Exception ex)
            {

                List<string> msgList = new List<string>();
                msgList.Add(ex.Message);
                GlobalMessageBox.Show("Fail to generate the report.",
                                          msgList);
                return;
            }
            finally
            {
                // The copy command exists only in the multi-message branch; it is unhooked and
                // disposed after the dialog closes.
                if (buttonCopyCommand != null)
                {
                    buttonCopyCommand.OnCopyButtonClicked -= btnCopy_OnButtonClicked;
                    buttonCopyCommand.Dispose();
                    buttonCopyCommand = null;
                }
            }
        }

        /// <summary>
        /// Joins the messages with newlines onto the clipboard; it returns true even when there is
        /// nothing to copy.
        /// </summary>
        protected bool btnCopy_OnButtonClicked(IEnumerable<string> reasons)
        {
            if (reasons != null
                && reasons.Any())
            {
                Clipboard.SetText(string.Join("\n", reasons));
            }
            return true;
        }

        /// <summary>
        /// Group reports show the checkbox and order columns with no row selection. Project, export
        /// and other reports hide them, use single-row selection and uncheck every record. Whenever
        /// the checkbox column ends up hidden, the checked list and order numbers are reset.
        /// </summary>
        private void imageComboBoxEdit_ReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedReportItem = (ImageComboBoxItem)imageComboBoxEdit_ReportType.SelectedItem;
            if (selectedReportItem == null)
            {
                return;
            }

            Report.ReportCategory reportCategory = ((Report.ReportType)selectedReportItem.Value).Category;

            // Uses the same rule as the focused-row handler, applied to the new report type.
            bool toggleSampleRun = !IsGroupReportSelected(reportCategory) && RecordAllowSampleRun();
            ToggleSampleRun(toggleSampleRun);

            switch (reportCategory)
            {
                case Report.ReportCategory.PROJECTREPORT:
                case Report.ReportCategory.EXPORT:
                case Report.ReportCategory.OTHERS:
                    colIsChecked.Visible = false;
                    UtilView.SetGridViewSingleRowSelectionStyle(bandedGridView1);
                    if (_presenter.DataStore != null)
                    {
                        foreach (var record in _presenter.DataStore.SimulationRecords)
                        {
                            // Each uncheck raises PropertyChanged, which removes the record from
                            // the checked list and renumbers the order.
                            record.IsChecked = false;
                        }
                    }

                    break;
                case Report.ReportCategory.GROUPREPORT:

                    colIsChecked.Visible = true;
                    UtilView.SetGridViewNoneSelectionStyle(bandedGridView1);

                    break;
            }

            // Order numbers only make sense when records can be checked.
            colSimulationOrder.Visible = colIsChecked.Visible;

            if (!colIsChecked.Visible)
            {
                GroupRecordDisplaysChecked.Clear();
                ClearSimulationOrder();
            }
        }

        /// <summary>
        /// Unhooks the records before rebinding and hooks them again after. Because -= comes before
        /// +=, a record that is still present ends up with exactly one subscription.
        /// </summary>
        public void RebuildSimuationList()
        {
            DetachGroupRecordDisplayPropertyChangedEvent();

            GroupRecordDisplaysChecked.Clear();
            ClearSimulationOrder();
            // Old checks and order numbers are cleared before binding, so the grid does not show
            // them for the new list.
            simulationRecordBindingSource.LoadData(_presenter.DataStore.SimulationRecords);

            AttachGroupRecordDisplayPropertyChangedEvent();
        }

        #endregion Private Methods

        /// <summary>
        /// Clears the cache without a null check on DataStore, unlike the Sample Run handler.
        /// </summary>
        private void simpleButton_Clear_Click(object sender, EventArgs e)
        {
            _presenter.DataStore.ClearCache();
        }

        /// <summary>
        /// PopupForm is not public on PopupBaseEdit, so it is read by reflection to reach the list
        /// box inside the drop-down.
        /// </summary>
        private void onReportComboboxPopup(object sender, EventArgs eventArgs)
        {
            var form = typeof(DevExpress.XtraEditors.PopupBaseEdit).GetProperty("PopupForm",
           System.Reflection.BindingFlags.NonPublic |
               System.Reflection.BindingFlags.Instance).GetValue(imageComboBoxEdit_ReportType, null)
               as DevExpress.XtraEditors.Popup.PopupListBoxForm;
            form.ListBox.ToolTipController = toolTipController;
            form.ListBox.MouseMove += ListBox_MouseMove;
            form.ListBox.MouseLeave += ListBox_MouseLeave;
        }

        /// <summary>
        /// Shows a super tooltip for the list item under the pointer and hides it when the pointer
        /// is over no item.
        /// </summary>
        private void ListBox_MouseMove(object sender, MouseEventArgs e)
        {
            var listbox = sender as DevExpress.XtraEditors.Popup.PopupListBox;
            if (listbox != null)
            {
                int index = listbox.IndexFromPoint(e.Location);
                if (index >= 0)
                {
                    var comboBox = listbox.OwnerEdit as DevExpress.XtraEditors.ImageComboBoxEdit;
                    if (comboBox != null && comboBox.Properties.Items.Count > index)
                    {
                        var item = comboBox.Properties.Items[index];
                        // The tooltip text is looked up by the report type's name, so every listed
                        // type needs an entry in TooltipInformation.
                        var title = item.Value.ToString();
                        var reportType = item.Value as Report.ReportType;
                        var info = Component.ToolTip.ToolTipHelper.CreateToolTip(item, title, Report.ReportType.TooltipInformation[title]);
                        info.ToolTipLocation = ToolTipLocation.RightBottom;
                        info.ToolTipType = ToolTipType.SuperTip;
                        info.SuperTip = SetSuperTooltipArg(title, Report.ReportType.TooltipInformation[title], reportType);
                        toolTipController.ShowHint(info);
                    }
                }
                else
                {
                    toolTipController.HideHint();
                }
            }
        }

        /// <summary>
        /// Builds the super tooltip; only the BI template export gets a footer with a link to its
        /// help article. FixedTooltipWidth is off and the width is capped at 800 pixels.
        /// </summary>
        private SuperToolTip SetSuperTooltipArg(string title, string content, Report.ReportType reportType)
        {
            string footer = string.Empty;
            if (reportType != null && reportType==Report.ReportType.BI_TEMPLATE_EXPORT)
            {
                const string uri = @"https://support.example/hc/en-us/articles/360000475695";

                footer = string.Format(
                    "To download the BI Analysis template please refer to KB article -  <href={0}>[Simulation Export for BI Analysis]</href>",
                    uri);
            }

            var superTipArgs = new SuperToolTip();
            Component.ToolTip.ToolTipHelper.SetSuperTooltipArg(superTipArgs, title, content, footer);
            superTipArgs.FixedTooltipWidth = false;
            superTipArgs.MaxWidth = 800;
            return superTipArgs;
        }

        /// <summary>
        /// Opens the clicked link with the shell "open" verb; any failure to start it is ignored.
        /// </summary>
        private void toolTipController_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            var info = new System.Diagnostics.Process();
            info.StartInfo.FileName = e.Link;
            info.StartInfo.Verb = "open";
            info.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
            try
            {
                info.Start();
            }
            catch
            {

            }
        }

        private void ListBox_MouseLeave(object sender, EventArgs e)
        {
            toolTipController.HideHint();
        }

        /// <summary>
        /// Answers tooltip requests for the grid and the report combo, which share this controller.
        /// A simulation name cell shows the record's own tooltip; the SCO column header shows the
        /// full title Surplus Carry Over.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl.Equals(gridControl_Simulation))
            {
                var hitinfo = bandedGridView1.CalcHitInfo(e.ControlMousePosition);
                if (hitinfo.InRowCell && hitinfo.Column.Equals(colSimulationName))
                {
                    var groupRecordDisplay = (GroupRecordDisplay)bandedGridView1.GetRow(hitinfo.RowHandle);
                    string title = groupRecordDisplay.ToolTipInfo.Name;
                    string content = groupRecordDisplay.ToolTipInfo.Description;
                    e.Info = Component.ToolTip.ToolTipHelper.CreateToolTip(groupRecordDisplay, title, content);
                }
                else if (hitinfo.InColumnPanel && colSurplusRollover.Equals(hitinfo.Column))
                {
                    const string TitleText = @"Surplus Carry Over";

                    e.Info = Component.ToolTip.ToolTipHelper.CreateToolTip(colSurplusRollover, TitleText, "");
                }
            }
            else if (e.SelectedControl.Equals(imageComboBoxEdit_ReportType))
            {
                var imageComboBoxEdit = (DevExpress.XtraEditors.ImageComboBoxEdit)e.SelectedControl;
                // No tooltip is shown when no report is selected or the selected item has no
                // value.
                if (imageComboBoxEdit.EditValue == null)
                {
                    return;
                }
                var item = (ImageComboBoxItem)imageComboBoxEdit.SelectedItem;
                if (item == null)
                {
                    return;
                }
                var editValue = item.Value;

                if (editValue == null)
                {
                    return;
                }

                var title = editValue.ToString();
                var reportType = editValue as Report.ReportType;
                // Uses the same name-keyed tooltip text as the drop-down list, so the closed combo
                // and its list agree.
                e.Info = Component.ToolTip.ToolTipHelper.CreateToolTip(reportType, title, Report.ReportType.TooltipInformation[title]);
                e.Info.ToolTipLocation = ToolTipLocation.RightBottom;
                e.Info.ToolTipType = ToolTipType.SuperTip;
                e.Info.SuperTip = SetSuperTooltipArg(title, Report.ReportType.TooltipInformation[title], reportType);
            }
        }

        /// <summary>
        /// Runs on the Sample Run checkbox's own controller and describes the sample run.
        /// </summary>
        private void checkboxToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl.Equals(checkEditSampleRun))
            {
                string title = "Sample Run";
                string content = "When selecting the Sample Run feature, this will generate your selected report using a random 5% sample of asset stock data in conjunction with a proportionally reduced budget.This feature enables quicker report generation outputs to assess likely outcomes in cases where Simulations utilise large datasets over 5000 records and/or the reporting period exceeds 50 years.";
                e.Info = Component.ToolTip.ToolTipHelper.CreateToolTip(checkEditSampleRun, title, content);
            }
        }

        /// <summary>
        /// Only IsChecked changes matter. Checking appends the record and unchecking removes it, so
        /// the order is kept; every record is then renumbered.
        /// </summary>
        private void groupRecordDisplay_PropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            GroupRecordDisplay groupRecordDisplay = sender as GroupRecordDisplay;
            if (groupRecordDisplay == null)
            {
                return;
            }

            if (propertyChangedEventArgs.PropertyName != "IsChecked")
            {
                return;
            }

            if (groupRecordDisplay.IsChecked)
            {
                GroupRecordDisplaysChecked.Add(groupRecordDisplay);
            }
            else
            {
                GroupRecordDisplaysChecked.Remove(groupRecordDisplay);
            }

            UpdateSimulationOrder();
        }

        /// <summary>
        /// Does nothing when the presenter has no data store.
        /// </summary>
        private void DetachGroupRecordDisplayPropertyChangedEvent()
        {
            if (_presenter.DataStore != null)
            {
                foreach (GroupRecordDisplay groupRecordDisplay in _presenter.DataStore.SimulationRecords)
                {
                    groupRecordDisplay.PropertyChanged -= groupRecordDisplay_PropertyChanged;
                }
            }
        }

        private void AttachGroupRecordDisplayPropertyChangedEvent()
        {
            if (_presenter.DataStore != null)
            {
                foreach (GroupRecordDisplay groupRecordDisplay in _presenter.DataStore.SimulationRecords)
                {
                    groupRecordDisplay.PropertyChanged += groupRecordDisplay_PropertyChanged;
                }
            }
        }

        private void ClearSimulationOrder()
        {
            if (_presenter.DataStore != null)
            {
                foreach (GroupRecordDisplay groupRecordDisplay in _presenter.DataStore.SimulationRecords)
                {
                    groupRecordDisplay.SimulationOrder = null;
                }
            }
        }

        /// <summary>
        /// Numbers come from the 1-based position in the checked list; unchecked records get null.
        /// For example, check A, then C, then B to get 1, 2 and 3; unchecking C leaves A as 1 and B
        /// as 2.
        /// </summary>
        private void UpdateSimulationOrder()
        {
            if (_presenter.DataStore != null)
            {
                foreach (GroupRecordDisplay groupRecordDisplay in _presenter.DataStore.SimulationRecords)
                {
                    int index = GroupRecordDisplaysChecked.IndexOf(groupRecordDisplay);
                    if (index < 0)
                    {
                        groupRecordDisplay.SimulationOrder = null;
                    }
                    else
                    {
                        groupRecordDisplay.SimulationOrder = index + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the preselection each time the view is shown, not only the first time.
        /// </summary>
        private void GroupReportViewer_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && !Disposing)
            {
                SetDefaults();
            }
        }

        /// <summary>
        /// The presenter and components are disposed only on an explicit dispose. Unhooking the
        /// records and clearing the checked list run on both paths, before the base dispose.
        /// </summary>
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

            DetachGroupRecordDisplayPropertyChangedEvent();
            GroupRecordDisplaysChecked.Clear();

            base.Dispose(disposing);
        }

    }
}
