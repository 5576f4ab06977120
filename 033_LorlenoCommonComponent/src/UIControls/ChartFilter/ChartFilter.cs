/*
 * Lets the user choose which named items a set of DevExpress charts show, using a checked combo
 * box and a "show selected only" check box. LoadData gives each distinct record name a generated
 * GUID key and rebuilds the combo items with that key as value and the name as description. It
 * then pushes the current choice to the charts as data filters: in Series mode on each chart's
 * series template, in Argument mode on every existing series. Check-state edits raise
 * OnSelectedChanged with the chosen names. The charts are refiltered only when the popup closes,
 * the check box toggles, ApplyFilter runs or SelectedItemChanged is called in selected-only mode,
 * so SetChartControl should come before LoadData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Common.CException;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lorleno.Common.Helper;

namespace Lorleno.Common.Component.UIControls.ChartFilter
{
    public partial class ChartFilter : XtraUserControl
    {
        /// <summary>
        /// Receives the display names, not the generated keys, of the items currently chosen.
        /// </summary>
        public delegate void SelectedChangedEventHandler(IEnumerable<string> selectedItems);

        public event SelectedChangedEventHandler OnSelectedChanged;
        /// <summary>
        /// The constructor also sets this as the combo box separator, so the checked-items text
        /// split in the EditValueChanged handler uses the same character.
        /// </summary>
        private const char SeparatorChar = ',';
        /// <summary>
        /// Maps each display name to the GUID string used as that combo item's value; only LoadData
        /// fills it.
        /// </summary>
        private IDictionary<string, string> _displayEditPairMap;
        private IEnumerable<ISelectionFilter> _filterRecords;
        private IList<ChartControl> _chartControls;
        /// <summary>
        /// Name last passed to SelectedItemChanged; while it is null, selected-only mode adds no
        /// filter, so the charts show everything.
        /// </summary>
        protected string _currentDescription ;

        public enum FilterType
        {
            Series,
            Argument
        }

        /// <summary>
        /// Defaults to Series filtering on a data member named "Series"; the collections start
        /// empty, so refresh calls made before LoadData or SetChartControl do nothing instead of
        /// failing.
        /// </summary>
        public ChartFilter()
        {
            InitializeComponent();
            Type = FilterType.Series;
            SeriesName = "Series";
            FilterCaption = "Filters";
            _chartControls = new List<ChartControl>();
            _filterRecords = new List<ISelectionFilter>();
            _displayEditPairMap = new Dictionary<string, string>();
            checkedComboBoxEdit_Selection.Properties.SeparatorChar = SeparatorChar;
        }

        #region Public Methods

        /// <summary>
        /// Write-only; the value becomes the combo's layout label with " :" appended.
        /// </summary>
        public string FilterCaption
        {
            set { layoutControlItem3.Text = value + " :"; }
        }

        /// <summary>
        /// Data member that every DataFilter built here compares against, in both filter modes.
        /// </summary>
        public string SeriesName { get; set; }

        public FilterType Type { get; set; }

        /// <summary>
        /// Order matters: the key map must be filled before createFilter, which looks up each
        /// record's name in it. A repeated name keeps its first key, so records A, B, A give keys
        /// for A and B only.
        /// </summary>
        public void LoadData(IEnumerable<ISelectionFilter> records)
        {
            _filterRecords = records;
            _displayEditPairMap.Clear();

            foreach (ISelectionFilter l in records)
            {
                var displayText = l.Name;
                if (!_displayEditPairMap.ContainsKey(displayText))
                {
                    _displayEditPairMap.Add(displayText, GuidHelper.NewGuid.ToString());
                }
            }
            createFilter();
            SetVisiable();
        }

        public void SetChartControl(ChartControl chartControl) { SetChartControl(new[] { chartControl }); }

        /// <summary>
        /// Stores the array itself and replaces earlier charts without clearing their filters. The
        /// And conjunction means a series must pass every NotEqual filter, so it is hidden when it
        /// matches any unchecked name.
        /// </summary>
        public void SetChartControl(ChartControl[] chartControls)
        {
            _chartControls = chartControls;
            foreach (var chartControl in _chartControls)
            {
                chartControl.SeriesTemplate.DataFilters.ConjunctionMode = ConjunctionTypes.And;
            }
        }

        public void IsShowSelectedRecordOnly(bool value)
        {
            checkEdit_Selection.Checked = value;
        }

        public void SetShowSelectedRecordOnlyVisible(bool value)
        {
            layoutControlItem_SelectedOnly.Visibility = value
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Values outside the two enum members throw CNoMatchException.
        /// </summary>
        public void SetVisiable()
        {
            switch (Type)
            {
                case FilterType.Series:
                    setSeriesVisiable();
                    break;

                case FilterType.Argument:
                    setArgumentVisiable();
                    break;

                default:
                    throw new CNoMatchException("FilterType");
            }
        }

        /// <summary>
        /// The name is always stored, but charts are refiltered and listeners notified only in
        /// selected-only mode; this path calls the series refresh whatever Type is.
        /// </summary>
        public void SelectedItemChanged(string name)
        {
            _currentDescription = name;
            if (checkEdit_Selection.Checked)
            {
                setSeriesVisiable();
                if (OnSelectedChanged != null && name != null)
                {
                    OnSelectedChanged(new []{name});
                }
            }
        }

        /// <summary>
        /// Unchecks everything, then checks the given names; each name must come from the last
        /// LoadData, or the key lookup throws KeyNotFoundException.
        /// </summary>
        public void ApplyFilter(string[] showedItems)
        {
            checkedComboBoxEdit_Selection.DeselectAll();
            foreach (var showedItem in showedItems)
            {
                var showedItemId = _displayEditPairMap[showedItem];
                checkedComboBoxEdit_Selection.Properties.Items[showedItemId].CheckState = CheckState.Checked;
            }
            SetVisiable();
        }

        /// <summary>
        /// Keys are positions in the combo item list and must be in range; the string values are
        /// not read.
        /// </summary>
        public void ApplyFilter(Dictionary<int, string> records)
        {
            foreach (CheckedListBoxItem i in checkedComboBoxEdit_Selection.Properties.Items)
            {
                i.CheckState = CheckState.Unchecked;
            }

            foreach (KeyValuePair<int, string> keyValuePair in records)
            {
                var hierarchy = keyValuePair.Key;
                checkedComboBoxEdit_Selection.Properties.Items[hierarchy].CheckState = CheckState.Checked;
            }
            SetVisiable();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Rebuilds the combo items while keeping earlier unchecks. The values of currently
        /// unchecked items are collected first; a rebuilt item whose key is among them stays
        /// unchecked, and every other item starts checked.
        /// </summary>
        private void createFilter()
        {
            IDictionary<string, object> uncheckedFilterValueMap = new Dictionary<string, object>();
            foreach (CheckedListBoxItem item in checkedComboBoxEdit_Selection.Properties.Items)
            {
                if (item.CheckState != CheckState.Checked)
                {
                    uncheckedFilterValueMap.Add(item.Value.ToString(), null);
                }
            }

            checkedComboBoxEdit_Selection.Properties.Items.BeginUpdate();
            checkedComboBoxEdit_Selection.Properties.Items.Clear();
            foreach (ISelectionFilter l in _filterRecords)
            {
                var displayText = _displayEditPairMap[l.Name];
                var checkState = uncheckedFilterValueMap.ContainsKey(displayText)
                    ? CheckState.Unchecked
                    : CheckState.Checked;
                checkedComboBoxEdit_Selection.Properties.Items.Add(displayText, l.Name, checkState, true);
            }
            checkedComboBoxEdit_Selection.Properties.Items.EndUpdate();
        }

        /// <summary>
        /// Selected-only mode adds one Equal filter for the current name. Otherwise there is one
        /// NotEqual filter per unchecked item, compared with its description, which is the display
        /// name. Example: items A, B, C with B unchecked yield the single filter SeriesName != B.
        /// </summary>
        protected virtual void setSeriesVisiable()
        {
            foreach (var chartControl in _chartControls)
            {
                chartControl.SeriesTemplate.DataFilters.BeginUpdate();
                chartControl.SeriesTemplate.DataFilters.Clear();
                if (checkEdit_Selection.Checked)
                {
                    if(_currentDescription != null)
                    {
                        var filter = new DataFilter(SeriesName, (typeof(string)).ToString(), DataFilterCondition.Equal, _currentDescription);
                        chartControl.SeriesTemplate.DataFilters.Add(filter);
                    }
                }
                else
                {
                    foreach (CheckedListBoxItem item in checkedComboBoxEdit_Selection.Properties.Items)
                    {
                        if (item.CheckState != CheckState.Checked)
                        {
                            var filter = new DataFilter(SeriesName, (typeof(string)).ToString(),
                                DataFilterCondition.NotEqual, item.Description);
                            chartControl.SeriesTemplate.DataFilters.Add(filter);
                        }
                    }
                }
                chartControl.SeriesTemplate.DataFilters.EndUpdate();
            }
        }

        /// <summary>
        /// Builds the same NotEqual filters as the normal series mode, but adds them to each
        /// existing series of every chart and ignores the selected-only check box.
        /// </summary>
        private void setArgumentVisiable()
        {
            foreach (ChartControl chartControl in _chartControls)
            {
                foreach (Series series in chartControl.Series)
                {
                    series.DataFilters.BeginUpdate();
                    series.DataFilters.Clear();
                    foreach (CheckedListBoxItem item in checkedComboBoxEdit_Selection.Properties.Items)
                    {
                        if (item.CheckState != CheckState.Checked)
                        {
                            var filter = new DataFilter(SeriesName, (typeof(string)).ToString(),
                                DataFilterCondition.NotEqual, item.Description);
                            series.DataFilters.Add(filter);
                        }
                    }
                    series.DataFilters.EndUpdate();
                }
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Charts are refiltered when the popup closes, not on each check change.
        /// </summary>
        private void checkedComboBoxEdit_Selection_Closed(object sender, ClosedEventArgs e)
        {
            SetVisiable();
        }

        /// <summary>
        /// The list is disabled while selected-only is on.
        /// </summary>
        private void checkEdit_Selection_CheckedStateChanged(object sender, EventArgs e)
        {
            checkedComboBoxEdit_Selection.Enabled = !checkEdit_Selection.Checked;
            SetVisiable();
        }

        /// <summary>
        /// Translates the checked keys back to names. Example: checked-items text "k1, k2" becomes
        /// "k1,k2", splits into k1 and k2, and yields the names mapped to those keys. The result is
        /// a lazy query over the map.
        /// </summary>
        private void checkedComboBoxEdit_Selection_EditValueChanged(object sender, EventArgs e)
        {
            var text = checkedComboBoxEdit_Selection.Properties.GetCheckedItems().ToString();
            var texts = text.Replace(" ", "").Split(SeparatorChar);
            var selectedItems =
                 _displayEditPairMap.Where(pair => texts.Any(i => i == pair.Value))
                                .Select(pair => pair.Key);
            if (OnSelectedChanged != null)
            {
                OnSelectedChanged(selectedItems);
            }
        }

        #endregion
    }
}
