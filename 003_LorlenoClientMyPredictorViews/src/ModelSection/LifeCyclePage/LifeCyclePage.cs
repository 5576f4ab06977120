/*
 * Shows life cycle records in one grid, the variations of the selected record in a second grid,
 * and charts labelled with ages. The presenter's DataStore holds all data. Selecting a record
 * drives the chart filter, the variation navigator and the variation grid through
 * RefreshDataSource. Selecting a variation writes its variance into the DataStore and reloads the
 * charts. The chart's custom draw handlers turn each point's hierarchy value into an age, computed
 * from the record's UL, the selected variance and the associated degradation profile. The
 * Presenter setter must run before OnLoad, because OnLoad, doLoadData and most handlers
 * dereference _presenter.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.CustomViews;
using Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.UIControls;
using Lorleno.Common.Degradation;
using Lorleno.Common.Degradation.Calculator;
using Lorleno.Common.Degradation.Implementation;
using Lorleno.Common.Extension;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Practices.ObjectBuilder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage
{
    [Microsoft.Practices.CompositeUI.SmartParts.SmartPart]
    public partial class LifeCyclePage : BaseSection, ILifeCyclePage
    {
        /// <summary>
        /// Null until the Presenter setter runs; read by almost every handler and disposed in
        /// Dispose.
        /// </summary>
        private LifeCyclePagePresenter _presenter;

        public LifeCyclePage()
        {
            // Must run first: every control the following lines configure or subscribe to is
            // created inside InitializeComponent.
            InitializeComponent();
            this.bindingSource_variation.CurrentChanged += bindingSource_variation_CurrentChanged;
            this.chartFilter.FilterCaption = "Service Filter";
            this.chartFilter.SeriesName = "Series";
            this.chartFilter.SetChartControl(lifeCycleChartControl1.GetChartControls());
            this.chartFilter.IsShowSelectedRecordOnly(true);
            this.gridView1.CellValueChanged += GridView1_CellValueChanged;
            this.repositoryItemTextEdit1.FormatP(0);

            // layoutControlItem_ShowEof has a fixed 116x32 Min/Max size in the designer, which is
            // why it is the item handed the DPI value here.
            int lazyDpi = DpiHelper.GetLazyDpi(this);
            DpiHelper.SetLayoutControlItemDpi(layoutControlItem_ShowEof, lazyDpi);
            colRUL.OptionsColumn.AllowEdit = true;

            addLayoutControl(layoutControl1);
            // The full option set, including the value -1, goes to the repository item so every
            // stored value can still be displayed; the narrower list is given only to the open
            // editor in GridView1_ShownEditor.
            var situationDegradationStrategies = GetDegradationStrategyDs(true);
            repositoryItemLookUpEditDegradationStrategy.DataSource = situationDegradationStrategies;
            repositoryItemLookUpEditDegradationStrategy.ValueMember = "Key";
            repositoryItemLookUpEditDegradationStrategy.DisplayMember = "Value";
            repositoryItemLookUpEditDegradationStrategy.EditValueChanged += RepositoryItemLookUpEditDegradationStrategy_EditValueChanged;
            gridView1.ShownEditor += GridView1_ShownEditor;
            // These two handlers are removed again in Dispose through ClearCustomDrawCrosshair and
            // ClearCustomDrawSeriesPoint.
            lifeCycleChartControl1.CustomDrawCrosshair(this.OnCustomDrawCrosshair);
            lifeCycleChartControl1.CustomDrawSeriesPoint(this.OnCustomDrawSeriesPoint);


            // The alert is shown by repositoryItemComboBox2_EditValueChanged;
            // AlertControl1_BeforeFormShow fixes its size and opacity.
            alertControl1.BeforeFormShow += AlertControl1_BeforeFormShow;
            alertControl1.FormLocation = AlertFormLocation.BottomRight;

            // The header icon pairs with the Degradation Strategy tooltip built in
            // toolTipController1_GetActiveObjectInfo.
            colDegradationStrategy.Image = Lorleno.Client.MyPredictor.Component.Properties.Resources.infoImage;
            colDegradationStrategy.ImageAlignment = StringAlignment.Far;
        }

        // Change current life cycle record degradation strategy to selected value if edit value changed
        private void RepositoryItemLookUpEditDegradationStrategy_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-place LookUpEdit editor of the grid cell, not the repository
            // item.
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null)
            {
                return;
            }

            // EditValue holds the Key member of the data source dictionary, which is the enum
            // value itself.
            var selectedValue = (DegradationStrategyOption)lookUpEdit.EditValue;

            var currentLifeCycleRecord = bindingSource_LifeCycleRecords.Current as LifeCycleRecord;
            if (currentLifeCycleRecord == null)
            {
                return;
            }

            // The value is written straight to the current record. The editor is then closed on
            // the strategy column and the data source refreshed, so the grid redraws from the
            // record.
            currentLifeCycleRecord.DegradationStrategy = selectedValue;
            gridView1.FocusedColumn = colDegradationStrategy;
            gridView1.CloseEditor();
            gridControl_ProfileSetting.RefreshDataSource();
        }

        /// <summary>
        /// Returns option-to-text pairs in the enum's declaration order; with includeAll false, the
        /// entry keyed by the value -1 is removed, and Remove does nothing if that key is absent.
        /// </summary>
        private Dictionary<DegradationStrategyOption, string> GetDegradationStrategyDs(bool includeAll)
        {
            var situationDegradationStrategies = EnumExtension.SortByDeclarationOrder<DegradationStrategyOption>();

            if (includeAll)
            {
                return situationDegradationStrategies;
            }

            situationDegradationStrategies.Remove((DegradationStrategyOption)(-1));

            return situationDegradationStrategies;
        }

        /// <summary>
        /// this is to make DegradationStrategy column has different editor with different cell value
        /// from the drawing , the drawing repository item can have different option while DegrationStrategy can only have 3 value only
        /// the data source is changed after the editor is shown, because we know the value of editor is corresponding to it and cannot have
        /// changed in Show Editor event cause that event will be called every time we hover on the cell
        /// </summary>
        private void GridView1_ShownEditor(object sender, EventArgs eventArgs)
        {
            var view = (ColumnView)sender;
            // Only the strategy column's LookUpEdit gets the reduced list; every other editor is
            // left unchanged.
            if (view.FocusedColumn != colDegradationStrategy || !(view.ActiveEditor is LookUpEdit))
            {
                return;
            }

            var lookUpEdit = (LookUpEdit)view.ActiveEditor;
            lookUpEdit.Properties.BeginUpdate();

            // A new dictionary is built each time the editor opens, so the repository item's full
            // data source is never changed.
            lookUpEdit.Properties.DataSource = GetDegradationStrategyDs(false);
            lookUpEdit.Properties.EndInit();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad, so the presenter is ready before any Load event subscribers
            // run.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public LifeCyclePagePresenter Presenter
        {
            set
            {
                // The back-reference lets the presenter call into this view; CreateNew makes the
                // container supply a new presenter instance.
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter
        {
            get
            {
                // Gives BaseSection the same presenter instance that this page uses.
                return _presenter;
            }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            // Filters are loaded before the records are bound, because a change of current record
            // calls chartFilter.SelectedItemChanged.
            this.chartFilter.LoadData(_presenter.DataStore.SelectionFilters);

            bindingSource_LifeCycleRecords.LoadData(_presenter.DataStore.LifeCycles);

            // The combo list is cleared and refilled, so repeated loads do not duplicate profile
            // names; BeginUpdate and EndUpdate batch the changes.
            repositoryItemComboBox2.Items.BeginUpdate();
            repositoryItemComboBox2.Items.Clear();
            foreach (string p in _presenter.DataStore.DegradationProfiles)
            {
                repositoryItemComboBox2.Items.Add(p);
            }
            repositoryItemComboBox2.Items.EndUpdate();

            lifeCycleChartControl1.LoadData(_presenter.DataStore.ChartList);
        }

        private void GridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only edits to colRUL (field "UL", made editable in the constructor) change the
            // computed ages, so other columns skip the refresh.
            if (e.Column != colRUL)
            {
                return;
            }

            RefreshDataSource();
        }

        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gridControl_ProfileSetting) return;

            DevExpress.Utils.ToolTipControlInfo info = null;

            //Get the view at the tooltip location. 
            DevExpress.XtraGrid.Views.Grid.GridView view = gridControl_ProfileSetting.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view == null) return;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);

            // Button cells in colButton get a fixed tooltip; the info is kept in a local and
            // assigned at the end of the method.
            if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowGroupButton && hi.Column == colButton)
            {
                info = new DevExpress.Utils.ToolTipControlInfo(colButton, "Set recommended life based on profile");
            }
            else if (e.SelectedControl.Equals(gridControl_ProfileSetting))
            {

                GridHitInfo hInfo = gridView1.CalcHitInfo(e.ControlMousePosition);
                // InColumn is true over a column header, so the strategy help text appears when
                // hovering the header that carries the info icon.
                if (!hInfo.InColumn)
                {
                    return;
                }

                if (hInfo.Column.Equals(colDegradationStrategy))
                {
                    string hintText = "This setting controls the method by which assets are degraded in simulation." +
                                      " The Fixed degradation method always degrades assets at exact points defined in the life cycle path." +
                                      " Other methods apply probabilistic distribution and degrade assets over a range instead.";
                    e.Info = ToolTipHelper.CreateToolTip(colDegradationStrategy,
                        "Degradation Strategy", hintText);
                }
            }

            if (info != null) e.Info = info;
        }

        private void bindingSource_LifeCycleRecords_CurrentChanged(object sender, EventArgs e)
        {
            // Keeps the variation grid, chart filter and navigator in step with the newly selected
            // record.
            RefreshDataSource();
        }

        /// <summary>
        /// Refresh variations with selected life cycle
        /// </summary>
        private void RefreshDataSource()
        {
            // With no current record, a null name goes to the filter and navigator, and an empty
            // list from the DataStore replaces the variations, so no stale rows remain.
            var selectedRecord = bindingSource_LifeCycleRecords.Current as LifeCycleRecord;

            chartFilter.SelectedItemChanged(selectedRecord == null ? null : selectedRecord.Name);
            var niviText = new List<string> { selectedRecord == null ? null : selectedRecord.Name };
            navigatorPanel_Variation.LoadData(niviText);

            var model = selectedRecord == null ? _presenter.DataStore.CreateEmptyVariationRecordList() : selectedRecord.Variations;
            bindingSource_variation.LoadData(model);
        }

        private void checkEdit_EoF_CheckedChanged(object sender, EventArgs e)
        {
            // The DataStore is told the new flag and the chart list is reloaded before the charts
            // are redrawn.
            isEofChecked();
            lifeCycleChartControl1.RefreshCharts();
        }
        private void isEofChecked()
        {
            var chkIsChecked = checkEdit_EoF.Checked;
            _presenter.DataStore.IsChartShowEoF(chkIsChecked);
            var records = _presenter.DataStore.ChartList;
            lifeCycleChartControl1.LoadData(records);
        }
        private void bindingSource_variation_CurrentChanged(object sender, EventArgs e)
        {
            // Sets the chart navigator text and reloads the charts from the DataStore's ChartList.
            setVariationNavigationString();
            isEofChecked();
            // All variances are reset to 0, and then only the selected variation's service gets
            // its value, so at most one service carries a variance at a time.
            _presenter.DataStore.SetAllVariance(0);

            var selectedVariation = bindingSource_variation.Current as LifeCycleVariationRecord;
            if (selectedVariation != null)
            {
                _presenter.DataStore.SetVariance(selectedVariation.ServiceName, selectedVariation.DoubleVariance);
            }
        }

        private void setVariationNavigationString()
        {
            LifeCycleRecord selectedRecord = bindingSource_LifeCycleRecords.Current as LifeCycleRecord;
            BaseLifeCycleVariationRecord selectedVariation = bindingSource_variation.Current as BaseLifeCycleVariationRecord;

            // If either selection is missing, the navigator keeps its previous text.
            if (selectedRecord == null || selectedVariation == null)
            {
                return;
            }

            // Example: record "Roof" and variation "High" give "Roof - High".
            var formatString = string.Format("{0} - {1}", selectedRecord.Name, selectedVariation.Name);
            navigatorPanel_Chart.LoadData(new[] { formatString });
        }

        private void repositoryItemComboBox2_EditValueChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBoxEdit;
            if (comboBox == null)
            {
                return;
            }

            var selectedItem = comboBox.SelectedItem as string;
            // An empty or null selection leaves the record untouched.
            if (string.IsNullOrEmpty(selectedItem))
            {
                return;
            }

            var record = bindingSource_LifeCycleRecords.Current as LifeCycleRecord;
            if (record == null)
            {
                return;
            }

            record.ProfileName = selectedItem;

            // The DataStore's chart record and its situation and effect ranges are updated from
            // the changed record before the views are refreshed.
            _presenter.DataStore.UpdateChartRecord(record);
            _presenter.DataStore.UpdateSituationAndEffectRange(record);

            RefreshDataSource();
            this.lifeCycleChartControl1.RefreshCharts();

            this.alertControl1.AllowHtmlText = false;
            this.alertControl1.AllowHotTrack = false;
            // Shown at the bottom right, as set in the constructor.
            var alertMessage = string.Format("The default Degradation Profile of '{0}' has been changed, please review Treatment Criteria and Effect configuration.", record.Name);
            this.alertControl1.Show(this.FindForm(), "", alertMessage, Client.MyPredictor.Component.Properties.Resources.alert_32);
        }

        private void AlertControl1_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            // Fully opaque, at a fixed 250x110 size, for every alert this control shows.
            e.AlertForm.OpacityLevel = 1.0;
            e.AlertForm.Size = new Size(250, 110);
        }

        #region Customer

        private void OnCustomDrawCrosshair(object sender, DevExpress.XtraCharts.CustomDrawCrosshairEventArgs e)
        {
            var chart = sender as DevExpress.XtraCharts.ChartControl;
            if (chart == null)
            {
                return;
            }

            var ul = this.GetSelectedLifeCycle();
            // With no selected record there is no fallback UL, so the default crosshair labels
            // stay.
            if (!ul.HasValue)
            {
                return;
            }

            var serviceLifeCycleMap = this.GetServiceLifeCycleMap();
            var variance = this.GetSelectedLifeCycleVariance();
            foreach (DevExpress.XtraCharts.CrosshairElementGroup g in e.CrosshairElementGroups)
            {
                foreach (DevExpress.XtraCharts.CrosshairElement ee in g.CrosshairElements)
                {
                    // A series named after a record uses that record's UL; any other series falls
                    // back to the selected record's UL.
                    var useful = serviceLifeCycleMap.ContainsKey(ee.Series.Name) ? serviceLifeCycleMap[ee.Series.Name] : ul.Value;
                    var cycles = GetLifeCycles(ee.Series, useful, variance);
                    // The point's first value is used as the hierarchy key into the map returned
                    // by GetLifeCycles.
                    var ageValue = ((int)ee.SeriesPoint.Values[0]);
                    var age = cycles[ageValue];

                    ee.LabelElement.MarkerSize = new System.Drawing.Size(15, 15);
                    
                    // Example: series "Roof", argument 75 and age 12 give "Roof: 75% [Age 12 ]".
                    var formatString = $"{ee.Series.Name}: {ee.SeriesPoint.Argument:N0}% [Age {age:N0} ]";

                    //2018 Jun 29 no need to show %
                    if (lifeCycleChartControl1.IsDmChartControl(chart))
                    {
                        // On the DM chart the same label becomes "Roof: 75 [Age 12 ]".
                        formatString = formatString.Replace("%", "");
                    }

                    ee.LabelElement.Text = formatString;
                }
            }
        }

        private void OnCustomDrawSeriesPoint(object sender, DevExpress.XtraCharts.CustomDrawSeriesPointEventArgs e)
        {
            var chart = sender as DevExpress.XtraCharts.ChartControl;
            if (chart == null)
            {
                return;
            }

            var variance = this.GetSelectedLifeCycleVariance();
            var serviceLifeCycleMap = this.GetServiceLifeCycleMap();
            // Dictionary keys are unique, so this list holds at most one value and Single below
            // cannot find two.
            var uls = serviceLifeCycleMap
                .Where(sn => sn.Key == e.Series.Name)
                .Select(sn => sn.Value)
                .ToList();

            if (!uls.Any())
            {
                // Series that match no record keep their default point labels.
                return;
            }

            var ul = uls.Single();
            var cycles = GetLifeCycles(e.Series, ul, variance);
            var age = cycles[((int)e.SeriesPoint.Values[0])];
            // Example: argument 40 and age 8 give "40% [Age 8 ]", or "40 [Age 8 ]" on the DM
            // chart.
            var formatString = $"{e.SeriesPoint.Argument:N0}% [Age {age:N0} ]";

            //2018 Jun 29 no need to show %
            if (lifeCycleChartControl1.IsDmChartControl(chart))
            {
                formatString = formatString.Replace("%", "");
            }

            e.LabelText = formatString;
        }

        /// <summary>
        /// Get variance from the variation grid
        /// </summary>
        private double GetSelectedLifeCycleVariance()
        {
            var variation = this.bindingSource_variation.Current as LifeCycleVariationRecord;
            if (variation == null || !variation.IsValid)
            {
                // A missing or invalid variation counts as a variance of 0.
                return 0.0;
            }

            return variation.DoubleVariance;
        }

        /// <summary>
        /// Get useful life from left top grid
        /// </summary>
        private int? GetSelectedLifeCycle()
        {
            var record = this.bindingSource_LifeCycleRecords.Current as LifeCycleRecord;
            if (record == null)
            {
                // Null tells the crosshair handler there is no selected record to fall back on.
                return null;
            }

            return record.UL;
        }

        private Dictionary<int, int> GetLifeCycles(DevExpress.XtraCharts.Series series, double ul, double variance)
        {
            // Keys are condition Hierarchy values and values are rounded ages. Hierarchy values,
            // including the EoF condition's, must be distinct, because Add throws on a duplicate
            // key.
            var lifeCycles = new Dictionary<int, int>();
            // The life used for every age comes from the UL adjusted by the variance.
            var life = DegradationCalculator.LifeWithVariation(ul, variance);

            var serviceRecord = _presenter.DataStore.LifeCycles.FirstOrDefault(s => s.Name == series.Name);
            if (serviceRecord == null)
            {
                // No record with the series name gives an empty map.
                return lifeCycles;
            }

            var profile = ((LifeCycleRecord)serviceRecord).AssociatedDegradationProfile;
            foreach (var condition in profile.Conditions)
            {
                lifeCycles.Add(condition.Hierarchy, DegradationCalculator.CalculateRoundedAge(condition.RULPercentage, life));
            }

            var eofCondition = profile.EofCondition;
            lifeCycles.Add(eofCondition.Hierarchy, DegradationCalculator.CalculateRoundedAge(eofCondition.RULPercentage, life));

            if (!_presenter.IsLifeCycleValid(lifeCycles))
            {
                // If the presenter judges the ages invalid, it adjusts them inside this same
                // dictionary against the computed life.
                _presenter.AdjustLifeCycle(lifeCycles, life);
            }

            return lifeCycles;
        }

        /// <summary>
        /// Dictionary of (Service Name, Life)
        /// </summary>
        private Dictionary<string, int> GetServiceLifeCycleMap()
        {
            if (this.bindingSource_LifeCycleRecords == null)
            {
                return new Dictionary<string, int>();
            }

            // Record names must be unique, because ToDictionary throws on a duplicate key; every
            // item must also be a LifeCycleRecord, or Cast throws.
            return this.bindingSource_LifeCycleRecords
                .Cast<LifeCycleRecord>()
                .ToDictionary(r => r.Name, r => r.UL);
        }

        #endregion

        private void repositoryItemButtonResfresh_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var record = bindingSource_LifeCycleRecords.Current as LifeCycleRecord;
            if (record == null)
            {
                return;
            }

            // A matching default pattern supplies its MinLife directly; otherwise the minimum life
            // is computed from the profile's condition RUL percentages.
            var pattern = Constants.DefaultDegradationPatterns.FirstOrDefault(d => d.Name == record.ProfileName);
            if (pattern != null)
            {
                // The value is assigned to the record rather than edited in the grid, so
                // GridView1_CellValueChanged does not run for it.
                record.UL = pattern.MinLife;
            }
            else
            {
                var rulPercentages = record.AssociatedDegradationProfile.Conditions.Select(r => r.RULPercentage).ToList();
                record.UL = MinimumLifeCalculator.GetMinimumLife(rulPercentages, record.ProfileName);
            }
            
            // Makes the grid show the new UL.
            bindingSource_LifeCycleRecords.RefreshUI();
        }

    }
}
