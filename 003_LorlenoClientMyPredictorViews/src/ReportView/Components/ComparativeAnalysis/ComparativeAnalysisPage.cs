/*
 * Lets the user set a plan budget and spread it across simulations, and then across each
 * simulation's years, with sliders or typed amounts, shown beside a doughnut chart and a year bar
 * chart. The presenter's RootRecord feeds bindingSourceModel, whose SimulationList feeds
 * bindingSourceSimulation, whose YearList feeds bindingSourceYear, so the year grid and bar chart
 * follow whichever simulation row is current. The sliders only propose positions; the current
 * record's GetPossibleRange and CalculateBudget decide the allowed position and the money it
 * stands for. The buttons hand the work to the presenter, which must already sit in SectionData
 * before doLoadData runs.
 */
using System;
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.DialogHelper;
using Cysalix.Controls;
using System.Windows.Forms;
using Lorleno.Common.Info;
using Lorleno.Common.Component.Sections;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ComparativeAnalysis
{
    /// <summary>
    /// Comparative Analysis
    /// </summary>
    public partial class ComparativeAnalysisPage : BaseUserControl, IComparativeAnalysisPage
    {

        /// <summary>
        /// Casts SectionData on every access, so it yields null while SectionData is unset and
        /// throws InvalidCastException if SectionData holds another type.
        /// </summary>
        private ComparativeAnalysisPresenter _presenter
        {
            get
            {
                return (ComparativeAnalysisPresenter)this.SectionData;
            }
        }

        public ComparativeAnalysisPage()
        {
            InitializeComponent();
            UtilView.SetLayoutControlGrp_ActiveTabAppearance(new[] { layoutControlGroup3, layoutControlGroup5 });


            // Year, name and percentage are made read-only, so in both grids only the Distribution
            // slider and the Budget column stay editable.
            colAnalysisYear.OptionsColumn.ReadOnly = true;
            colSimulationName.OptionsColumn.ReadOnly = true;
            colBudgetPercentage.OptionsColumn.ReadOnly = true;

            colYearAnalysisYear.OptionsColumn.ReadOnly = true;
            colYearBudgetPercentage.OptionsColumn.ReadOnly = true;

            // Both sliders run from 0 to 1000 with a tick every 100, which gives ten tick
            // intervals; the same handler set is wired for the year slider below.
            repositoryItemTrackBar_TrackBar.ShowValueToolTip = true;
            repositoryItemTrackBar_TrackBar.Minimum = 0;
            repositoryItemTrackBar_TrackBar.Maximum = 1000;
            repositoryItemTrackBar_TrackBar.BeforeShowValueToolTip += new TrackBarValueToolTipEventHandler(repositoryItemTrackBar_TrackBar_BeforeShowValueToolTip);
            repositoryItemTrackBar_TrackBar.TickFrequency = 100;
            // Releasing the mouse closes the grid editor, which posts the slider's position to the
            // row instead of waiting for focus to leave the cell.
            repositoryItemTrackBar_TrackBar.MouseUp += new MouseEventHandler(repositoryItemTrackBar_TrackBar_MouseUp);
            repositoryItemTrackBar_TrackBar.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemTrackBar_TrackBar_EditValueChanging);

            repositoryItemTrackBar_YearTrackBar.ShowValueToolTip = true;
            repositoryItemTrackBar_YearTrackBar.Minimum = 0;
            repositoryItemTrackBar_YearTrackBar.Maximum = 1000;
            repositoryItemTrackBar_YearTrackBar.BeforeShowValueToolTip += new TrackBarValueToolTipEventHandler(repositoryItemTrackBar_TrackBarYear_BeforeShowValueToolTip);
            repositoryItemTrackBar_YearTrackBar.TickFrequency = 100;
            repositoryItemTrackBar_YearTrackBar.MouseUp += new MouseEventHandler(repositoryItemTrackBar_YearTrackBar_MouseUp);
            repositoryItemTrackBar_YearTrackBar.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemTrackBar_YearTrackBar_EditValueChanging);

            // The percentage columns show one decimal, and the amount editors and read-only labels
            // below show two.
            UtilView.FormatP(colBudgetPercentage.DisplayFormat, 1);
            UtilView.FormatP(colYearBudgetPercentage.DisplayFormat, 1);

            UtilView.FormatN(repositoryItemTextEdit_Budget, 2);
            UtilView.FormatN(repositoryItemTextEdit_YearBudget, 2);
            UtilView.FormatN(spinEdit_PlanBudget.Properties, 2);
            UtilView.FormatN(staticTextEdit_ActualBudget.Properties, 2);
            UtilView.FormatN(staticTextEdit_BudgetGap.Properties, 2);
            UtilView.FormatN(staticTextEdit_YearSurplus.Properties, 2);
            UtilView.FormatN(staticTextEdit_YearBudgetGap.Properties, 2);

            UtilView.FormatN(staticTextEdit_YearPlanBudget.Properties, 2);

            // Only the three fixed-size button items are rescaled for the screen DPI, because
            // their min and max sizes are set in pixels.
            int lazyDpi = DpiHelper.GetLazyDpi(this);
            DpiHelper.SetLayoutControlItemDpi(layoutControlItem_Report, lazyDpi, true, true);
            DpiHelper.SetLayoutControlItemDpi(layoutControlItem_Simulation, lazyDpi, true, true);
            DpiHelper.SetLayoutControlItemDpi(layoutControlItem_Split, lazyDpi, true, true);

            gridViewAnalysis.OptionsDetail.EnableMasterViewMode = false;
            gridViewDistribution.OptionsDetail.EnableMasterViewMode = false;

            // FormatCurrency fills the {0} placeholder, so captions such as "Budget ({0})" show
            // the currency of the running system.
            xyDiagram1.AxisY.Title.Text = UtilView.FormatCurrency("Budget ({0})");
            colYearBudget.Caption = UtilView.FormatCurrency("Budget ({0})");
            colBudget.Caption = UtilView.FormatCurrency("Budget ({0})");

            layoutControlItem2.CustomizationFormText = UtilView.FormatCurrency("Total Available Budget ({0})");


            layoutControlItem2.Text = UtilView.FormatCurrency("Plan Budget ({0})");
            layoutControlItem3.Text = UtilView.FormatCurrency("=         Actual Budget ({0})");

            layoutControlItem10.CustomizationFormText = UtilView.FormatCurrency("-          Budget Gap ({0})");
            layoutControlItem10.Text = UtilView.FormatCurrency("-          Budget Gap ({0})");
            layoutControlItem5.CustomizationFormText = UtilView.FormatCurrency("Remaining Budget ( :{0})");
            layoutControlItem5.Text = UtilView.FormatCurrency("=         Actual Budget ({0})");
            layoutControlItem1.Text = UtilView.FormatCurrency("Planned Budget ({0})");
            layoutControlItem6.CustomizationFormText = UtilView.FormatCurrency("-          Budget Gap ({0})");
            layoutControlItem6.Text = UtilView.FormatCurrency("-          Budget Gap ({0})");

            // Switching simulation row refreshes the navigator path and the bar chart's series
            // name.
            this.bindingSourceSimulation.CurrentItemChanged += new EventHandler(bindingSourceSimulation_CurrentItemChanged);

            base.addLayoutControl(this.layoutControl1);
        }

        protected override void doInitView()
        {
            base.doInitView();

            // Clearing the sort keeps simulation rows in list order, while the year grid keeps its
            // ascending year sort.
            this.gridViewAnalysis.SortInfo.Clear();
        }

        protected override void doLoadData()
        {
            base.doLoadData();

            // The view is attached before binding, and the three LoadData calls must run in this
            // order because each child source binds to a member of its parent.
            this._presenter.SetView(this);
            this.bindingSourceModel.LoadData(this._presenter.DataViewModel.RootRecord);
            this.bindingSourceSimulation.LoadData(this.bindingSourceModel, "SimulationList");
            this.bindingSourceYear.LoadData(this.bindingSourceSimulation, "YearList");
        }

        private void simpleButton_Select_Click(object sender, EventArgs e)
        {
            try
            {
                // The "Restore Distribution" button is wired to this handler, and any exception is
                // reported rather than thrown.
                this._presenter.SelectSimulations();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to select the simulations.", ex);
            }
        }

        private void simpleButton_Report_Click(object sender, EventArgs e)
        {
            try
            {

                // The inner try gives an analysis failure its own message and returns without
                // ShowReport, and the outer try catches failures from ShowReport alone.
                ComparativeAnalysisViewModel.AnalysisResultMap analysisResultMap = null;
                try
                {
                    analysisResultMap = this._presenter.RunAnalysis();
                }
                catch (Exception ex)
                {
                    GlobalMessageBox.Show("Fail to run the analysis.", ex);
                    return;
                }

                this._presenter.ShowReport(analysisResultMap);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to generate the report.", ex);
            }
        }

        private void bindingSourceSimulation_CurrentItemChanged(object sender, EventArgs e)
        {
            // Current is null when the list is empty or the item is of another type; then the
            // navigator and chart are left as they were.
            SimulationRecordDisplay template = this.bindingSourceSimulation.Current as SimulationRecordDisplay;
            if (template == null)
            {
                return;
            }

            this.navigatorPanel_Simulation.LoadData(new List<string> { template.TemplateName, template.SimulationName });
            // The bar chart's crosshair pattern shows {S}, the series name, so renaming the one
            // series makes the crosshair and legend show the simulation's name.
            if (this.chartControl_AnnualBudget.SeriesSerializable.Length > 0)
            {
                this.chartControl_AnnualBudget.SeriesSerializable[0].Name = template.SimulationName;
            }
        }

        private void simpleButton_SplitEqually_Click(object sender, EventArgs e)
        {
            // Only the current simulation row is checked here, even though the message speaks of
            // an analysis year record.
            var simulation = this.bindingSourceSimulation.Current as SimulationRecordDisplay;
            if (simulation == null)
            {
                GlobalMessageBox.Show("Please select at least one analysis year record.");
                return;
            }

            // Acts on the current simulation record, whose own method decides how the amounts are
            // divided.
            simulation.DistributeBudgetEqually();
        }

        #region Interface methods

        /// <summary>
        /// Returns the helper's IsOk result once Show returns, so the presenter learns whether the
        /// dialog was confirmed.
        /// </summary>
        bool IComparativeAnalysisPage.ShowSimulationViewEditor(IOkCancelDialogHelper helper)
        {
            helper.Show();
            return helper.IsOk();
        }

        #endregion

        #region repositoryItemTrackBar_TrackBar

        private void repositoryItemTrackBar_TrackBar_BeforeShowValueToolTip(object sender, TrackBarValueToolTipEventArgs e)
        {
            // On entry the tooltip holds the slider position as text; if that text does not parse,
            // the default tooltip stays.
            string toolTip = string.Empty;
            int value = 0;
            if (!int.TryParse(e.ShowArgs.ToolTip, out value))
            {
                return;
            }

            var simulation = this.bindingSourceSimulation.Current as SimulationRecordDisplay;
            if (simulation == null)
            {
                return;
            }

            // The long cast truncates toward zero: if CalculateBudget(250) returns 12345.9, the
            // tooltip reads the currency symbol, a space, then 12345.
            toolTip = string.Format("{0} {1}",
                System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol,
                (long)simulation.CalculateBudget(value));
            e.ShowArgs.ToolTip = toolTip;
        }

        private void repositoryItemTrackBar_TrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.gridViewAnalysis.CloseEditor();
        }

        private void repositoryItemTrackBar_TrackBar_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var simulation = this.bindingSourceSimulation.Current as SimulationRecordDisplay;
            if (simulation == null)
            {
                return;
            }

            // Values that are not boxed ints count as 0. Only upward moves are clamped: going from
            // 300 to 700 shows whatever GetPossibleRange(700) returns, while any downward move
            // passes unchanged.
            int newValue = e.NewValue is int ? (int)e.NewValue : 0;
            int oldValue = e.OldValue is int ? (int)e.OldValue : 0;
            if (newValue > oldValue)
            {
                e.NewValue = simulation.GetPossibleRange(newValue);
            }
        }
        #endregion

        #region repositoryItemTrackBar_TrackBarYear

        /// <summary>
        /// Works like the simulation slider's tooltip, but prices the position with the current
        /// year record.
        /// </summary>
        private void repositoryItemTrackBar_TrackBarYear_BeforeShowValueToolTip(object sender, TrackBarValueToolTipEventArgs e)
        {
            string toolTip= string.Empty;
            int value = 0;
            if (!int.TryParse(e.ShowArgs.ToolTip, out value))
            {
                return;
            }

            var YearRecordDisplay = this.bindingSourceYear.Current as YearRecordDisplay;
            if (YearRecordDisplay == null)
            {
                return;
            }

            toolTip = string.Format("{0} {1}",
                 System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol,
                (long)YearRecordDisplay.CalculateBudget(value));
            e.ShowArgs.ToolTip =toolTip;
        }

        private void repositoryItemTrackBar_YearTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.gridViewDistribution.CloseEditor();
        }

        private void repositoryItemTrackBar_YearTrackBar_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The year source's Current is the selected row of the current simulation's YearList,
            // since bindingSourceYear is chained to bindingSourceSimulation.
            var YearRecordDisplay = this.bindingSourceYear.Current as YearRecordDisplay;
            if (YearRecordDisplay == null)
            {
                return;
            }

            int newValue = e.NewValue is int ? (int)e.NewValue : 0;
            int oldValue = e.OldValue is int ? (int)e.OldValue : 0;
            if (newValue > oldValue)
            {
                // Same clamp as the simulation slider, with the limit taken from the year record's
                // GetPossibleRange.
                e.NewValue = YearRecordDisplay.GetPossibleRange(newValue);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter taken from SectionData is disposed with the page, so it cannot be
                // reused after this control is gone.
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    // components holds the designer's binding sources, so they are released here
                    // too.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
