/*
 * Shows one grid row per year of IDesiredService items, lets the user set each year's maximum
 * budget and keeps a running total beside the buttons. Budgets change through cell edits, pasted
 * tab-separated year/budget pairs, a flat or inflated fill-down, or a computed maximum bound. Each
 * path writes MaximumBudget on the bound items, then ApplyDataChangesBack copies the values into
 * same-year budget records of the data store and asks the parent page to redraw its chart. Budget
 * check and maximum bound use the assigned simulation's data and strategy when one is set, and
 * otherwise first open a populate-budget dialog built from the data store's root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage;
using Lorleno.Common.Component;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Component.UIControls;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;

using Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.PopulateBudget;
using Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.PopulateBudget.DataObjects;
using Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.ValidateBudget;
using Lorleno.Common.Extension;
using ValidateBudgetMessage = Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.ValidateBudget.ValidateBudget;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.Wizard
{
    public partial class YearlyBudget : UserControl
    {
        /// <summary>
        /// Last collection given to BindingSource_YearlyBudget; the grid shows the same items
        /// through bindingSource_YearlyBudget, so MaximumBudget changes appear in both.
        /// </summary>
        private IEnumerable<IDesiredService> _dtYearlyBudget;
        private readonly bool _readonly;
        /// <summary>
        /// When set, LoadMaximumBudget and ValidateBudget use its Data and Strategy instead of the
        /// arguments, and fill with inflation uses its strategy's InflationRate.
        /// </summary>
        private ISimulation _simulation;
        /// <summary>
        /// Cast to IBudgetPage in ApplyDataChangesBack, so any value assigned here must implement
        /// that interface or the cast throws.
        /// </summary>
        private IBaseSection _parent;

        /// <summary>
        /// Receives budget edits in ApplyDataChangesBack and, without a simulation, supplies the
        /// root for populate dialogs and the inflation rate.
        /// </summary>
        private IBudgetPageDS _dataStore;

        /// <summary>
        /// Read-only mode locks the maximum budget column and hides the whole button row; otherwise
        /// both are enabled explicitly.
        /// </summary>
        public YearlyBudget(bool readOnly = false)
        {
            InitializeComponent();

            var dpi = DpiHelper.GetLazyDpi(this);

            DpiHelper.SetLayoutControlItemDpi(layoutControlItem_FillDown, dpi, true, false);
            DpiHelper.SetLayoutControlItemDpi(layoutControlItem_FillDownInflation, dpi, true, false);

            colMaximumBudget.OptionsColumn.AllowEdit = true;
            layoutControlGroupEdit.Visibility = LayoutVisibility.Always;

            _readonly = readOnly;
            if (_readonly)
            {
                colMaximumBudget.OptionsColumn.AllowEdit = false;
                layoutControlGroupEdit.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// A call with no arguments binds here rather than to the optional-parameter overload, so
        /// DPI adjustment and the edit settings above are skipped and _readonly stays false.
        /// </summary>
        public YearlyBudget()
        {
            InitializeComponent();
        }

        #region Public Methods

        /// <summary>
        /// Each assignment rebinds the grid, recomputes the total and reapplies the selection style
        /// and two-decimal formats.
        /// </summary>
        public IEnumerable<IDesiredService> BindingSource_YearlyBudget
        {
            set
            {
                _dtYearlyBudget = value;
                
                bindingSource_YearlyBudget.DataSource = _dtYearlyBudget;
                
                // GetBudgetTotal reads through the binding source, so this must follow the
                // DataSource assignment.
                staticTextEditTotal.EditValue = GetBudgetTotal;
                
                UtilView.SetGridViewNoneSelectionStyle(gridView_YearlyBudget);
                
                UtilView.FormatN2(colCurrentBudget.DisplayFormat);
                UtilView.FormatN2(colMaximumBudget.DisplayFormat);
                UtilView.FormatN(staticTextEditTotal.Properties, 2);
                
                UtilView.FormatN(repositoryItemTextEdit_Cost, 2);
                UtilView.FormatDisplayN(repositoryItemTextEdit_Cost, 2);
            }
            get { return _dtYearlyBudget; }
        }

        public string BudgetColumnCaption
        {
            set
            {
                colMaximumBudget.Caption = value;
            }
        }

        public ISimulation Simulation
        {
            set
            {
                _simulation = value;
            }
        }

        public IBaseSection Parent
        {
            set { _parent = value; }
        }
        
        public IBudgetPageDS DataStore
        {
            get { return _dataStore; }
            set { _dataStore = value; }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Overwrites MaximumBudget for every bound item whose Year is at least rowPosition, using
        /// UtilFormula.AppyRateToAll with the starting bound and rate; rowPosition is compared with
        /// Year values, so the default 0 covers all years. An empty binding source returns with
        /// nothing changed.
        /// </summary>
        private void FillDown(double InflationRate, double maximumBudget, int rowPosition = 0)
        {
            if (bindingSource_YearlyBudget.Count <= 0)
            {
                return;
            }

            // A negative start is clamped, e.g. -5 becomes 0.
            var bound = Math.Max(maximumBudget, 0);

            UtilFormula.AppyRateToAll(from IDesiredService b in bindingSource_YearlyBudget where b.Year >= rowPosition select b,
                                      bound, InflationRate,
                                      (x, y) => 
                                      { 
                                          x.MaximumBudget = y;
                                      });

            // Items were changed directly rather than through the grid editor, so CellValueChanged
            // does not run; the refresh, write-back and total update are done here instead.
            gridView_YearlyBudget.RefreshData();

            ApplyDataChangesBack();

            staticTextEditTotal.EditValue = GetBudgetTotal;
        }

        /// <summary>
        /// Sum of MaximumBudget over all bound items; 0 when the list is empty.
        /// </summary>
        private double GetBudgetTotal
        {
            get
            {
                return (from IDesiredService item in bindingSource_YearlyBudget select item.MaximumBudget).Sum();
            }
        }

        /// <summary>
        /// With grid focus, fills from the focused row's Year onward using that row's cell value;
        /// unparsable text cancels. Without focus, fills all years from the first item's budget.
        /// Negative budgets do nothing.
        /// </summary>
        private void simpleButtonFD_Click(object sender, EventArgs e)
        {
            double budget = 0;

            int rowPosition = 0;


            if (gridView_YearlyBudget.Focus())
            {
                rowPosition = Convert.ToInt16(gridView_YearlyBudget.GetRowCellValue(gridView_YearlyBudget.FocusedRowHandle, "Year").ToString());

                // The active editor's EditValue holds a value typed but not yet posted, so a
                // pending edit is used instead of the old cell value.
                if (double.TryParse(gridView_YearlyBudget.ActiveEditor != null ?
                    gridView_YearlyBudget.ActiveEditor.EditValue.ToString() :
                    gridView_YearlyBudget.FocusedValue.ToString(), out budget) == false)
                {
                    return;
                }
            }
            else
            {
                var doubleBudget = (IDesiredService)bindingSource_YearlyBudget[0];
                budget = doubleBudget.MaximumBudget;
            }

            if (budget >= 0)
            {
                FillDown(0, budget, rowPosition);
            }
        }

        /// <summary>
        /// Fills every year starting from the first item's budget, growing by the simulation
        /// strategy's inflation rate or, without a simulation, the data store's Inflation.
        /// </summary>
        private void simpleButtonFDI_Click(object sender, EventArgs e)
        {
            if (bindingSource_YearlyBudget == null || bindingSource_YearlyBudget.Count <= 0)
            {
                return;
            }

            // Index 0 is the first item of the bound list itself, not necessarily the row shown
            // first in the grid.
            var objData = (IDesiredService)bindingSource_YearlyBudget[0];
            double budget = objData.MaximumBudget;


            FillDown(_simulation != null ? _simulation.Strategy.InflationRate : _dataStore.Inflation, budget, 0);
        }

        /// <summary>
        /// Without a simulation the user picks strategy and data in a dialog, and the fill runs
        /// only on OK with all results non-null; with one, nulls are passed because
        /// LoadMaximumBudget substitutes the simulation's values. Any exception is shown in a
        /// message box.
        /// </summary>
        private void simpleButtonMB_Click(object sender, EventArgs e)
        {
            try
            {
                if (_simulation == null)
                {
                    var popBudget = new PopulateBudget();
                    popBudget.LoadData(new PopulateBudgetDS(_dataStore.Root, _dataStore.Root.ParentTemplate));
                    var pb = new PopulateBudgetHelper(popBudget, "Populate Maximum Budget");
                    pb.Show();

                    if (pb.IsOk() && popBudget.DataStore != null && popBudget.DataStore.Strategy != null && popBudget.Data != null)
                    {
                        LoadMaximumBudget(popBudget.DataStore.Strategy, popBudget.Data);
                    }
                }
                else
                {
                    LoadMaximumBudget(null, null);
                }
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to perform the operation.", ex);
            }
        }

        #region Budget Paste
        private void gridView_YearlyBudget_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            UtilView.AddPastePopUpMenu_GridView(sender, e, BudgetPaste);
        }
        /// <summary>
        /// Each clipboard row needs a whole-number year and a non-negative number as its first two
        /// tab-separated values and a matching bound year; other rows are skipped silently. For
        /// example, a row "5\t1500.5" sets the item with Year 5 to 1500.5.
        /// </summary>
        private void BudgetPaste(object sender, EventArgs e)
         {
           
            var data = UtilView.ParseClipboardGroupedText(2, '\t');
            // The warning has only an OK button, so the paste always continues afterwards.
            if (data.Count() >= 100)
            {
                var md = new XtraMessageBoxHelper("Preparing to paste large data", (MessageBoxButtonTypes.OK));
                md.LoadData("You are trying paste a large number of data, the application may appear to be unresponsive.");
                md.Show();
            }
            
            if (data.Any() == false)
            {
                return;
            }

            // The query is lazy and is re-run for each FirstOrDefault lookup below.
            var budgetService = from IDesiredService x in bindingSource_YearlyBudget select x;
            if (budgetService == null
                || budgetService.Any() == false)
            {
                return;
            }

            foreach (var initArry in data)
            {
                if (initArry.Values.Length < 2)
                {
                    continue;
                }

                int year;
                if (int.TryParse(initArry.Values[0], out year) == false)
                {
                    continue;
                }

                double budget;
                if (initArry.Values[1].ToDouble(out budget) == false)
                {
                    continue;
                }

                if (budget < 0)
                {
                    continue;
                }

                var objData = budgetService.FirstOrDefault(b => b.Year == year);
                if (objData == null)
                {
                    continue;
                }

                objData.MaximumBudget = budget;
                // Refresh and write-back repeat for every accepted row, which is the cost the
                // large-paste warning refers to.
                gridView_YearlyBudget.RefreshData();
                ApplyDataChangesBack();
            }

            staticTextEditTotal.EditValue = GetBudgetTotal;
        }
        #endregion

        /// <summary>
        /// Computes a starting budget with UtilFormula.CalculatedMaxBudget and fills all years from
        /// it with the strategy's inflation rate. A result of 0 or less asks the user, and Cancel
        /// stops before any value changes.
        /// </summary>
        private void LoadMaximumBudget(IStrategy strategy, IData data)
        {
            if (_simulation != null)
            {
                data = _simulation.Data;
                strategy = _simulation.Strategy;
            }

            double budget = UtilFormula.CalculatedMaxBudget(data, strategy);
            if (budget <= 0)
            {
                var md = new XtraMessageBoxHelper(MessageBoxButtonTypes.OKCancel);
                md.LoadData("Treatment Unit Cost is not yet set. Continue ?");
                md.Show();
                if (md.GetReturnType() == MessageBoxButtonTypes.Cancel)
                {
                    return;
                }
            }
            

            FillDown(strategy.InflationRate, budget);
        }

        /// <summary>
        /// Mirrors the maximum bound handler, but ends in a budget validation report instead of a
        /// fill.
        /// </summary>
        private void simpleButtonVB_Click(object sender, EventArgs e)
        {
            try
            {
                if (_simulation == null)
                {
                    var popBudget = new PopulateBudget();
                    popBudget.LoadData(new PopulateBudgetDS(_dataStore.Root, _dataStore.Root.ParentTemplate));
                    var pb = new PopulateBudgetHelper(popBudget, "Validate Budget");
                    pb.Show();

                    if (pb.IsOk() && popBudget.DataStore != null && popBudget.DataStore.Strategy != null && popBudget.Data != null)
                    {
                        ValidateBudget(popBudget.DataStore.Strategy, popBudget.Data);
                    }
                }
                else
                {
                    ValidateBudget(null, null);
                }
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to perform the operation.", ex);
            }
        }

        private void ValidateBudget(IStrategy strategy, IData data)
        {
            if (_simulation != null)
            {
                data = _simulation.Data;
                strategy = _simulation.Strategy;
            }
            // Dictionary.Add throws on a repeated Year; the click handler's catch turns that into
            // a message box.
            Dictionary<int, double> yearlyMaxBudget = new Dictionary<int, double>();

            foreach (IDesiredService desired in bindingSource_YearlyBudget)
            {
                yearlyMaxBudget.Add(desired.Year, desired.MaximumBudget);
            }
            var vbm = new ValidateBudgetMessage(UtilFormula.ValidateBudget(data, strategy, yearlyMaxBudget));
            var vh = new ValidateBudgetHelper(vbm);
            vh.Show();

        }

        /// <summary>
        /// For each bound item, sets Value on every data store budget record with the same Year;
        /// records with no matching year keep their values. Does nothing without a data store,
        /// including no chart refresh.
        /// </summary>
        private void ApplyDataChangesBack()
        {
            if (_dataStore == null)
            {
                return;
            }

            foreach (IDesiredService budgetService in bindingSource_YearlyBudget)
            {
                foreach (IBudgetRecord item in _dataStore.BudgetRecords)
                {
                    if (budgetService.Year != item.Year)
                    {
                        continue;
                    }

                    item.Value = budgetService.MaximumBudget;
                }
            }

            if (_parent != null)
            {
                ((IBudgetPage)_parent).RefreshChart();
            }
        }

        #region Events

        /// <summary>
        /// Only maximum budget edits affect the total and the data store.
        /// </summary>
        private void gridView_YearlyBudget_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == colMaximumBudget)
            {
                staticTextEditTotal.EditValue = GetBudgetTotal;
                ApplyDataChangesBack();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Rejects negative maximum budgets with an error text. Text that fails to parse leaves
        /// value at 0 and passes this check, and a null value is not checked.
        /// </summary>
        private void gridView_YearlyBudget_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }

            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null)
            {
                return;
            }

            if (view.FocusedColumn == colMaximumBudget)
            {
                double value;

                double.TryParse(e.Value.ToString(), out value);

                if (value < 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Must be greater than or equal to 0";
                }
            }

        }

        #endregion

        #endregion
    }
}
