/*
 * Shows a transformed data set in a banded grid, with totals bound above it and two dockable chart
 * panels: a radar chart and a distribution chart that switches between bar and pie. doLoadData
 * asks the presenter's DataStore for the transformed DataSet, lets the presenter build the grid
 * columns, binds the first table and the totals, and feeds the series collections into the two
 * lookups. Changing a lookup loads that collection's series into the chart binding sources. A grid
 * filter rebuilds the series from the filtered rows, and clearing it brings back a snapshot taken
 * at load. The dock layout is saved to an XML file after docking, sizing or closing, and restored
 * in OnLoad.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Data;
using Lorleno.Client.MyPredictor.Views.DataSection.DsTransformedDataPage.DataObjects;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.UIControls;
using Lorleno.Common.Component.UIControls.ChartFilter;
using Lorleno.Common.Helper;
using Lorleno.Common.Info;

using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

#endregion

namespace Lorleno.Client.MyPredictor.Views.DataSection.DsTransformedDataPage
{
    /// <summary>
    /// Tranformed data
    /// </summary>
    [SmartPart]
    public class DsTransformedDataPage : BaseSection, IDsTransformedDataPage
    {
        #region FIELDS

        /// <summary>
        /// Assigned through the Presenter setter, which also points the presenter back at this
        /// view; doLoadData and the grid and lookup handlers dereference it, so it must be set
        /// before data is loaded.
        /// </summary>
        private DsTransformedDataPagePresenter _presenter;
        /// <summary>
        /// Static, so every instance of this page reads, writes and deletes the same layout file.
        /// The folder string already ends in a separator, so Combine simply appends the file name.
        /// </summary>
        private static string _layoutfile 
            = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Cysalix\\myPredictor\\", 
            "dockLayout.xml");
        /// <summary>
        /// Read from the DataStore in doLoadData; it then decides the distribution palette, the
        /// legend item check and the text shown in service and OCI cells.
        /// </summary>
        private ScalingMethod scalingMethod;
        /// <summary>
        /// A copy of the series collections taken right after loading, before any grid filter;
        /// ReLoadCharts falls back to it when the filter is cleared.
        /// </summary>
        private IList<IIdentitySeriesCollection> _seriesCollectionsWithoutFilters;
        /// <summary>
        /// Positions of the chosen items in the radar and pie lookups, kept so ReLoadCharts can
        /// select the same positions after the lookup lists are rebound.
        /// </summary>
        private int _currentRadarValue;
        private int _currentPieValue;
        #endregion

        #region CONSTRUCT

        /// <summary>
        /// InitializeComponent must run first, because every later statement configures controls it
        /// creates.
        /// </summary>
        public DsTransformedDataPage()
        {
            InitializeComponent();
            // A binding context of its own, as a container control has under .NET. Under Mono the
            // totals bind only when the context they inherit changes, and the grid beside them
            // takes the inherited one first, so they would never bind.
            BindingContext = new BindingContext();
            this.setDockStyle(true);
            this.gridView_Major.OptionsBehavior.Editable = false;
            this.gridView_Major.OptionsView.ColumnAutoWidth = false;
            // The filter panel ends up hidden by the last statement of the constructor;
            // gridView_Major_ColumnFilterChanged shows it only while a filter is active.
            gridView_Major.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.ShowAlways;
            
            ImageCollection images = new ImageCollection();
            images.AddImage(Properties.Resources.btn3_AnalysisReport);
            this.gridView_Major.Images = images;
            
            UtilView.SetGridControlDefaultEmbeddedNavigator(this.gridControl_Major);

            UtilView.AddScoreColorPlate(this.chartControl_Distribution);
            // Starts the deterioration palette at a maximum of 100; the pie lookup handler
            // rebuilds it with the chosen collection's own maximum.
            UtilView.AddNativeMeasureColorPlate(this.chartControl_Distribution, 100);
            UtilView.AddServicePotentialColorPlate(this.chartControl_Distribution);

            UtilView.FormatD(this.staticTextEdit_Num.Properties);
            UtilView.FormatN(this.staticTextEdit_Area.Properties, 2);

            // Every custom sort the grid asks for is answered by AlphaNumSortHelper through
            // grid_CustomColumnSort.
            gridView_Major.CustomColumnSort += grid_CustomColumnSort;

            this.chartFilterSimple1.FilterCaption = "Band";
            this.chartFilterSimple1.MultipleSelectionHandler += this.chartFilterSimple1_MultipleSelectionHandler;
            UtilView.SetLookUpEditSimpleStyle(this.lookUpEdit_Radar);
            UtilView.SetLookUpEditSimpleStyle(this.lookUpEdit_Pie);
            this.lookUpEdit_Radar.EditValueChanged += this.lookUpEditRadar_EditValueChanged;
            this.lookUpEdit_Pie.EditValueChanged += this.lookUpEditPie_EditValueChanged;

            // The initial checks and radio index are set before the change handlers below are
            // attached, so these assignments do not redraw charts that have no data yet.
            this.checkEdit_SpiderA.Checked = true;
            this.checkEdit_SpiderN.Checked = true;
            this.radioGroup_Pie.SelectedIndex = 0;


            this.checkEdit_SpiderA.CheckedChanged += this.checkEdit_SpiderA_CheckedChanged;
            this.checkEdit_SpiderN.CheckedChanged += this.checkEdit_SpiderN_CheckedChanged;
            this.radioGroup_Pie.SelectedIndexChanged += this.radioGroup_Pie_SelectedIndexChanged;
            this.simpleButton_Spider.Click += this.simpleButton_Spider_Click;
            this.dropdownButton_Chart.Click += this.DropdownButtonChartClick;

            UtilView.SetFormDefaultStyle((Control)this.dockPanel_Spider);
            UtilView.SetFormDefaultStyle((Control)this.dockPanel_Pie);

            var dpi = DpiHelper.GetLazyDpi(this);
            DpiHelper.SetLayoutControlItemDpi(this.layoutControlItem_Spider, dpi, true, false);
            DpiHelper.SetLayoutControlItemDpi(this.layoutControlItem_Pie, dpi, true, false);
            
            this.addLayoutControl(this.layoutControl1);
            // Overrides the ShowAlways setting made earlier, so the page opens with no filter
            // panel.
            this.gridView_Major.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
        }

        /// <summary>
        /// The presenter is told the view is ready before base.OnLoad runs, and the saved dock
        /// layout is applied after both.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (_presenter != null)
            {
                _presenter.OnViewReady();
            }

            base.OnLoad(e);

            // A corrupt layout file is deleted, so the next load skips the restore and the panels
            // keep their designer layout.
            if (File.Exists(_layoutfile))
            {
                // Restore the layouts saved in XML.
                try
                {
                    dockManager.RestoreFromXml(_layoutfile);
                }
                catch (Exception)
                {
                    // Delete the file if it is corrupted.
                    File.Delete(_layoutfile);
                }
            }
            // The menu and panel captions are set after the restore, so they are the ones shown
            // whatever the restore applied.
            this.LoadChartTypes();
            this.dockPanel_Pie.Text = "Distribution Chart";
            this.dockPanel_Spider.Text = "State Distribution - Radar Chart";
        }

        /// <summary>
        /// Both menu items route to ChangeChartType, which tells them apart by caption, so each
        /// caption must stay equal to its constant.
        /// </summary>
        private void LoadChartTypes()
        {
            var popupMenu = new DXPopupMenu();
            popupMenu.Items.Add(new DXMenuItem(SHOW_BAR_CHART, this.ChangeChartType));
            popupMenu.Items.Add(new DXMenuItem(SHOW_PIE_CHART, this.ChangeChartType));
            this.dropdownButton_Chart.DropDownControl = popupMenu;
        }

        /// <summary>
        /// Used both as menu captions and as the text of the dropdown button;
        /// lookUpEditPie_EditValueChanged compares the button text with SHOW_BAR_CHART to tell
        /// whether the bar view is shown.
        /// </summary>
        private static string SHOW_BAR_CHART = "Show Bar Chart";
        private static string SHOW_PIE_CHART = "Show Pie Chart";

        /// <summary>
        /// A sender that is not a menu item is ignored. Any other item caption still floats the
        /// distribution panel near the cursor and saves the layout, without changing the chart.
        /// </summary>
        private void ChangeChartType(object sender, EventArgs e)
        {
            var menuItem = sender as DXMenuItem;
            if(menuItem == null)
                return;

            if (menuItem.Caption == SHOW_BAR_CHART)
            {
                this.ShowBarChart();                
            }
            else if (menuItem.Caption == SHOW_PIE_CHART)
            {
                this.ShowPieChart();
            }

            this.dockPanel_Pie.FloatLocation = this.getCursorPoint();
            this.dockPanel_Pie.Visible = true;
            SaveDock();
        }

        private void ShowBarChart()
        {
            this.dropdownButton_Chart.Text = SHOW_BAR_CHART;
            this.dockPanel_Pie.Text = SHOW_BAR_CHART;
            // series4 is the bar series and series1 the pie series; both take Name as argument and
            // NmValue as value by default, so either can be bound to the same score source.
            this.chartControl_Distribution.SeriesSerializable = new Series[] { this.series4 };
            this.chartControl_Distribution.SeriesTemplate.View = this.barSeriesView2;
            var menu = UtilView.GetMenuFromChartControl(this.chartControl_Distribution);
            UtilView.ResetChartMenu(menu);
            menu.CheckLengendItem = false;
        }

        /// <summary>
        /// changePieChartType writes only to Series[0], so the value member chosen in the radio
        /// group stays on whichever series was current when it was changed.
        /// </summary>
        private void ShowPieChart()
        {
            this.dropdownButton_Chart.Text = SHOW_PIE_CHART;
            this.dockPanel_Pie.Text = SHOW_PIE_CHART;
            chartControl_Distribution.SeriesSerializable = new Series[] { this.series1 };
            this.chartControl_Distribution.SeriesTemplate.View = this.pieSeriesView2;
            var menu = UtilView.GetMenuFromChartControl(this.chartControl_Distribution);
            UtilView.ResetChartMenu(menu);
            // The legend item is checked only for service state (Score) and custom scaling. The bar view never
            // checks it.
            menu.CheckLengendItem = scalingMethod == ScalingMethod.Score || scalingMethod == ScalingMethod.Customise;
            menu.CheckOverLappingItem = false;
        }


        /// <summary>
        /// Sets the presenter.
        /// </summary>
        /// <value>The presenter.</value>
        [CreateNew]
        public DsTransformedDataPagePresenter Presenter
        {
            // ObjectBuilder creates a new presenter for the [CreateNew] property and passes it
            // here; this page disposes it in Dispose.
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Gets the base presenter.
        /// </summary>
        /// <value>The base presenter.</value>
        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// Does the load data.
        /// </summary>
        protected override void doLoadData()
        {
            // Floating panels are hidden and the saved panel widths applied before any data is
            // fetched.
            base.doLoadData();
            this.HideFlowPanels();
            this.LoadDock();

            DataSet dsResult = null;
            try
            {
                StaticProgressBarTool.Show("Generating transformed data ...");
                // Returning here still runs the finally block that closes the progress bar, but it
                // skips all grid and chart loading below, so the grid keeps its previous contents.
                if (_presenter.DataStore == null)
                    return;
                dsResult = _presenter.DataStore.CreateTransformedData();
                this.scalingMethod = _presenter.DataStore.GetScalingMethod();
                this.ShowBarChart();
            }
            finally
            {
                StaticProgressBarTool.Close();
            }

            try
            {
                // Column rebuilding and binding happen between BeginUpdate and EndUpdate;
                // EndUpdate sits in a finally block so the grid is not left locked if a step
                // throws.
                gridView_Major.BeginUpdate();

                // The presenter builds the bands and columns from the data set and also receives
                // the band filter control.
                _presenter.CreateColumns(gridView_Major, chartFilterSimple1, dsResult);
                 foreach (GridBand band in gridView_Major.Bands)
                 {
                     band.AppearanceHeader.Font = UtilView.DefaultCaptionFont;
                     band.AppearanceHeader.ForeColor = Color.FromArgb(255, 120, 120, 120);
                 }
                // With no data set or no tables the grid is emptied and the totals bind to a blank
                // GeneralData.
                if (dsResult != null && dsResult.Tables.Count > 0)
                {
                    this.bindingSource_Major.LoadData(dsResult.Tables[0]);
                    this.bindingSource_General.LoadData(new GeneralData(dsResult, this.scalingMethod));
                }
                else
                {
                    this.bindingSource_Major.LoadData(null);
                    this.bindingSource_General.LoadData(new GeneralData());
                }
                
                // Copied into a new list, so filtered results later written to the DataStore
                // cannot change this snapshot.
                this._seriesCollectionsWithoutFilters = new List<IIdentitySeriesCollection>(_presenter.DataStore.SeriesCollections);
                this.bindingSource_RadarFilter.LoadData(_presenter.DataStore.SeriesCollections);
                this.bindingSource_PieFilter.LoadData(_presenter.DataStore.SeriesCollections);

                // Setting the lookup values here raises their EditValueChanged handlers, which
                // load the chart binding sources and pick the distribution palette.
                setOciAsDefault();

                this.changeRadarChartType();
                this.changePieChartType();

                this.gridView_Major.QuickBestFit();
                // Puts the bar series back after changePieChartType, matching the button text set
                // by ShowBarChart.
                this.chartControl_Distribution.SeriesSerializable = new[] { this.series4 };
            }
            finally
            {
                gridView_Major.EndUpdate();
            }
            // Runs after EndUpdate, so band visibility and the filter captions come from the final
            // set of columns.
            this.fillFilter();
        }

        void grid_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Handled must be true, or the grid ignores Result and sorts in its own way.
            e.Result = AlphaNumSortHelper.Compare(e.Value1, e.Value2);
            e.Handled = true;
        }

        #endregion


        #region IDsTransformedDataPage

        void IDsTransformedDataPage.ReloadTransformedData()
        {
            // Lets the presenter request a full reload, which repeats the whole doLoadData
            // sequence.
            this.doLoadData();
        }

        #endregion

        #region CONTROL EVENT

        /// <summary>
        /// Hides every band and then shows only the selected ones. Each caption must match a band,
        /// as the captions built by fillFilter do; First throws when none matches.
        /// </summary>
        private void chartFilterSimple1_MultipleSelectionHandler(IEnumerable<string> selections)
        {
            IEnumerable<GridBand> bands = this.gridView_Major.Bands.Cast<GridBand>();
            foreach (var band in bands)
            {
                band.Visible = false;
            }
            foreach (var caption in selections)
            {
                bands.First(o => o.Caption == caption).Visible = true;
            }
        }

        /// <summary>
        /// Bands with no columns are hidden and left out of the filter, and every remaining band
        /// starts checked.
        /// </summary>
        private void fillFilter()
        {
            List<ISelectionFilter> filters = new List<ISelectionFilter>();
            foreach (GridBand band in this.gridView_Major.Bands)
            {
                band.Visible = band.Columns.Count > 0;
                if (band.Visible)
                {
                    filters.Add(new SelectionFilter(band.Caption));
                }
            }
            this.chartFilterSimple1.SetFilter(filters);
            this.chartFilterSimple1.CheckAll();
        }

        private void simpleButton_Spider_Click(object sender, EventArgs e)
        {
            this.dockPanel_Spider.FloatLocation = this.getCursorPoint();
            this.dockPanel_Spider.Visible = true;
            SaveDock();
        }

        private void DropdownButtonChartClick(object sender, EventArgs e)
        {
            this.dockPanel_Pie.FloatLocation = this.getCursorPoint();
            this.dockPanel_Pie.Visible = true;
            SaveDock();
        }

        /// <summary>
        /// Offsets the pointer by 20 pixels on each axis, so a pointer at (300, 200) floats the
        /// panel at (320, 220).
        /// </summary>
        private Point getCursorPoint()
        {
            var point = Cursor.Position;
            return new Point(point.X + 20, point.Y + 20);
        }

        private void lookUpEditRadar_EditValueChanged(object sender, EventArgs e)
        {
            // The lookup's value member is Series, so EditValue is the chosen collection's series
            // list, or null when nothing is chosen.
            IEnumerable<IIdentitySeries> config =
                this.lookUpEdit_Radar.EditValue == null
                    ? null
                    : (IEnumerable<IIdentitySeries>)this.lookUpEdit_Radar.EditValue;

            // ItemIndex is -1 when the value matches no list item; the last known position is then
            // kept.
            if (this.lookUpEdit_Radar.ItemIndex != -1)
                this._currentRadarValue = lookUpEdit_Radar.ItemIndex;
            this.bindingSource_RadarScore.LoadData(config);
        }

        private void lookUpEditPie_EditValueChanged(object sender, EventArgs e)
        {
            IEnumerable<IIdentitySeries> config =
                this.lookUpEdit_Pie.EditValue == null
                    ? null
                    : (IEnumerable<IIdentitySeries>)this.lookUpEdit_Pie.EditValue;

            if (this.lookUpEdit_Pie.ItemIndex != -1)
                this._currentPieValue = lookUpEdit_Pie.ItemIndex;
            // Resets an index beyond the DataStore's collections to 0; with 3 collections a stored
            // index of 3 becomes 0.
            if (this._currentPieValue >= _presenter.DataStore.SeriesCollections.Count)
                this._currentPieValue = 0;
            var menu = UtilView.GetMenuFromChartControl(this.chartControl_Distribution);
            menu.CheckOverLappingItem = false;
            // A type series collection, or service state and custom scaling, always use the Condition
            // palette. The legend item is checked only while the pie view is shown.
            if (_presenter.DataStore.SeriesCollections[_currentPieValue].GetType() ==
                  typeof(TypeSeriesCollection) || scalingMethod == ScalingMethod.Score || scalingMethod == ScalingMethod.Customise)
            {
                this.chartControl_Distribution.PaletteName = "Condition";
                // When none of the three branches matches, the palette and the legend item keep
                // their earlier settings.
                menu.CheckLengendItem = this.dropdownButton_Chart.Text != SHOW_BAR_CHART;
            }
            else if (scalingMethod == ScalingMethod.ServicePotential)
            {
                this.chartControl_Distribution.PaletteName = "ServicePotential";
                menu.CheckLengendItem = false;
            }
            else if (scalingMethod == ScalingMethod.DeteriorationMeasure)
            {
                // With MaxSeriesCount holding 2 entries and index 2 chosen, the count check fails
                // and the palette maximum falls back to 100.
                var maxValue = _presenter.DataStore.MaxSeriesCount.Count > _currentPieValue
                                   ? _presenter.DataStore.MaxSeriesCount[_currentPieValue]
                                   : 100;
                UtilView.AddNativeMeasureColorPlate(this.chartControl_Distribution, maxValue);
                this.chartControl_Distribution.PaletteName = "Deterioration";
                menu.CheckLengendItem = false;
            }

            // The data is loaded after the palette is chosen, so the chart draws with the palette
            // that matches this collection.
            this.bindingSource_PieScore.LoadData(config);
        }

        private void radioGroup_Pie_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.changePieChartType();
        }

        private void checkEdit_SpiderN_CheckedChanged(object sender, EventArgs e)
        {
            this.changeRadarChartType();
        }

        private void checkEdit_SpiderA_CheckedChanged(object sender, EventArgs e)
        {
            this.changeRadarChartType();
        }

        #endregion

        /// <summary>
        /// The series are looked up by the names given in InitializeComponent, so renaming them
        /// there breaks this method; BeginInit and EndInit redraw once for both changes.
        /// </summary>
        private void changeRadarChartType()
        {
            this.chartControl_Spider.BeginInit();
            this.chartControl_Spider.Series["Asset Quantity"].Visible = this.checkEdit_SpiderA.Checked;
            this.chartControl_Spider.Series["Network Measure"].Visible = this.checkEdit_SpiderN.Checked;
            this.chartControl_Spider.EndInit();
        }

        private void changePieChartType()
        {
            this.chartControl_Distribution.BeginInit();
            // Index 0 is the Network Measure item and index 1 the Asset Quantity item of
            // radioGroup_Pie; any other index, such as -1 with nothing selected, throws.
            if (this.radioGroup_Pie.SelectedIndex == 0)
            {
                this.chartControl_Distribution.Series[0].ValueDataMembersSerializable = "NmValue";
            }
            else if (this.radioGroup_Pie.SelectedIndex == 1)
            {
                this.chartControl_Distribution.Series[0].ValueDataMembersSerializable = "Count";
            }
            else
            {
                throw new Lorleno.Common.CException.CNoMatchException("Chart Type");
            }
            this.chartControl_Distribution.EndInit();
        }

        /// <summary>
        /// Only floating panels are hidden; docked ones stay visible across a reload.
        /// </summary>
        public void HideFlowPanels()
        {
            this.dockManager.BeginUpdate();
            if (this.dockPanel_Spider.Dock == DockingStyle.Float)
                this.dockPanel_Spider.Visible = false;
            if (this.dockPanel_Pie.Dock == DockingStyle.Float)
                this.dockPanel_Pie.Visible = false;
            this.dockManager.EndUpdate();
        }

        #region Dock
        private void setDockStyle(bool isAllowDock)
        {
            // The same flag allows or forbids docking on all five sides of both panels.
            this.dockPanel_Spider.Options.AllowDockBottom = this.dockPanel_Spider.Options.AllowDockFill = this.dockPanel_Spider.Options.AllowDockLeft = this.dockPanel_Spider.Options.AllowDockRight = this.dockPanel_Spider.Options.AllowDockTop = isAllowDock;

            this.dockPanel_Pie.Options.AllowDockBottom = this.dockPanel_Pie.Options.AllowDockFill = this.dockPanel_Pie.Options.AllowDockLeft = this.dockPanel_Pie.Options.AllowDockRight = this.dockPanel_Pie.Options.AllowDockTop = isAllowDock;
        }

        private void dockManager_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            SaveDock();
        }

        private void dockManager_EndDocking(object sender, EndDockingEventArgs e)
        {
            SaveDock();
        }
        /// <summary>
        /// Both panels are hidden and set to fill, and the saved file is deleted, so the next load
        /// falls back to the designer layout; nothing is saved here.
        /// </summary>
        private void simpleButton_ResetDock_Click(object sender, EventArgs e)
        {
            dockManager.BeginUpdate();
            this.dockPanel_Spider.Visible = false;
            dockPanel_Spider.Dock = DockingStyle.Fill;

            this.dockPanel_Pie.Visible = false;
            dockPanel_Pie.Dock = DockingStyle.Fill;
            dockManager.EndUpdate();

            if (File.Exists(_layoutfile))
            {
                File.Delete(_layoutfile);
            }
        }

        private void dockManager_EndSizing(object sender, EndSizingEventArgs e)
        {
            // Gives both panels the width of the panel just resized so they stay the same width,
            // then saves.
            this.dockPanel_Spider.Width = e.Panel.Width;
            this.dockPanel_Pie.Width = e.Panel.Width;
            SaveDock();
        }
        private void LoadDock()
        {
            // Each pass overwrites both widths, so the last panel in the dock manager decides
            // them; with widths 300 and 250 the result is 250. With no panels nothing changes.
            for (int i = 0; i <= dockManager.Panels.Count - 1; i++)
            {
                this.dockPanel_Spider.Width = this.dockManager.Panels[i].Width;
                this.dockPanel_Pie.Width = this.dockManager.Panels[i].Width;
            }
        }
        /// <summary>
        /// Only a panel docked to the right passes its width to every panel; the pie panel goes
        /// second, so when both are docked right its width wins. The layout file is rewritten on
        /// every call.
        /// </summary>
        private void SaveDock()
        {
            dockManager.BeginUpdate();
            if (dockPanel_Spider.Dock != DockingStyle.Float)
            {
                if (dockPanel_Spider.Dock == DockingStyle.Right)
                {
                    for (int i = 0; i <= dockManager.Panels.Count - 1; i++)
                    {
                        this.dockManager.Panels[i].Width = this.dockPanel_Spider.Width;
                    }
                }
            }
            if (dockPanel_Pie.Dock != DockingStyle.Float)
            {
                if (dockPanel_Pie.Dock == DockingStyle.Right)
                {
                    for (int i = 0; i <= dockManager.Panels.Count - 1; i++)
                    {
                        this.dockManager.Panels[i].Width = this.dockPanel_Pie.Width;
                    }
                }
            }
            dockManager.EndUpdate();
            dockManager.SaveLayoutToXml(_layoutfile);
        }

        #endregion

        private void gridView_Major_ColumnFilterChanged(object sender, EventArgs e)
        {
            // An active, enabled filter makes the DataStore rebuild its series collections from
            // the filtered rows, which the charts then show.
            if (this.gridView_Major.ActiveFilter.Expression != "" && this.gridView_Major.ActiveFilterEnabled)
            {
                this._presenter.DataStore.CreateFilterTransformedData(GetFilteredDataView(gridView_Major));

                this.gridView_Major.OptionsView.ShowFilterPanelMode= ShowFilterPanelMode.Default;

                ReLoadCharts(this._presenter.DataStore.SeriesCollections);
            }
            else if (this.gridView_Major.ActiveFilter != null)
            {
                // Otherwise the filter is cleared, the panel hidden, and the charts go back to the
                // unfiltered snapshot.
                this.gridView_Major.ActiveFilter.Clear();
                this.gridView_Major.OptionsView.ShowFilterPanelMode= ShowFilterPanelMode.Never;

                ReLoadCharts(this._seriesCollectionsWithoutFilters);
            }
        }

        private void ReLoadCharts(IList<IIdentitySeriesCollection> seriesCollections)
        {
            // Leaves the charts as they are when the list is empty or a stored index lies outside
            // it; with 2 collections and a stored pie index of 2 nothing changes.
            if (seriesCollections.Count <= 0 ||
                seriesCollections.Count <= _currentRadarValue ||
                seriesCollections.Count <= _currentPieValue)
            {
                return;
            }

            this.bindingSource_RadarFilter.LoadData(seriesCollections);
            this.bindingSource_PieFilter.LoadData(seriesCollections);
            // Setting EditValue raises the lookup's change handler, which loads the chart data;
            // when the value matches no item the index is set directly instead.
            this.lookUpEdit_Radar.EditValue = seriesCollections[this._currentRadarValue].Series;
            if(this.lookUpEdit_Radar.ItemIndex == -1)
                this.lookUpEdit_Radar.ItemIndex = this._currentRadarValue;
            
            this.lookUpEdit_Pie.EditValue = seriesCollections[this._currentPieValue].Series;
            if (this.lookUpEdit_Pie.ItemIndex == -1)
                this.lookUpEdit_Pie.ItemIndex = this._currentPieValue;
        }

        /// <summary>
        /// Returns null without a view or data source. Otherwise the casts expect the grid's source
        /// to be a BindingSource over a DataTable that belongs to a DataSet, whose first table is
        /// used.
        /// </summary>
        private static DataView GetFilteredDataView(ColumnView view)
        {
            if (view == null || view.DataSource == null)
                return null;

            if (view.ActiveFilter == null || !view.ActiveFilterEnabled || view.ActiveFilter.Expression == "")
            {
                var dataView = new DataView(((DataTable)((BindingSource)view.DataSource).DataSource).DataSet.Tables[0]);
                return dataView;
            }
            else
            {
                // The grid's filter criteria are translated into a DataSet where clause and
                // applied as the view's RowFilter.
                return new DataView(((DataTable)((BindingSource)view.DataSource).DataSource).DataSet.Tables[0]
                                    )
                {
                    RowFilter =
                        DevExpress.Data.Filtering.CriteriaToWhereClauseHelper.GetDataSetWhere(
                            view.ActiveFilterCriteria)
                };
            }
        }

        /// <summary>
        /// Chooses the first collection whose display name contains OSI, case-sensitive, or else
        /// the first one. For names "Cost", "OSI Score" and "OSI2" index 1 is chosen.
        /// </summary>
        private void setOciAsDefault()
        {
            var seriesCollections = _presenter.DataStore.SeriesCollections;
            if (seriesCollections.Count <= 0)
                return;

            var index = 0;
            if (seriesCollections.Count(c => c.DisplayName.Contains("OSI")) > 0)
            {
                var i = 0;
                foreach (IIdentitySeriesCollection collection in seriesCollections)
                {
                    if (collection.DisplayName.Contains("OSI"))
                    {
                        index = i;
                        break;
                    }
                    i++;
                }
            }

            // The change handlers run on these assignments, then both stored indexes are set to
            // the chosen index.
            this.lookUpEdit_Radar.EditValue = this._presenter.DataStore.SeriesCollections[index].Series;
            this.lookUpEdit_Pie.EditValue = this._presenter.DataStore.SeriesCollections[index].Series;
            this._currentPieValue = index;
            this._currentRadarValue = index;
        }

        private void gridView_Major_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only OCI columns and columns mapped by a service setting get custom text; all other
            // cells keep the grid's default.
            var isOciColumn = _presenter.DataStore.isOCIColumn(e.Column.FieldName);
            var isServiceColumn = this._presenter.DataStore.Root.ServiceSettings.Any(s => s.Mapping.LorlenoColumnName == e.Column.FieldName);

            if (!isServiceColumn && !isOciColumn)
            {
                return;
            }
            if (e.Value is DBNull)
            {
                e.DisplayText = "N/A";
                return;
            }

            if (this.scalingMethod == ScalingMethod.Score || this.scalingMethod == ScalingMethod.Customise)
            {
                // Under service state and custom scaling, a value of exactly 6.0 is shown as "EoL"; other
                // values keep their default text.
                if (e.Value is double && (double)e.Value == 6)
                {
                    e.DisplayText = "EoL";
                    return;
                }
            }

            if (this.scalingMethod == ScalingMethod.ServicePotential)
            {
                // Expects a boxed double and shows it as a percentage, so 0.25 shows as "25%".
                e.DisplayText = (double) e.Value*100 + "%";
                return;
            }
            
            if (this.scalingMethod == ScalingMethod.DeteriorationMeasure)
            {
                // Score and Customise values other than 6 fall through every branch and keep their
                // default text.
                e.DisplayText = e.Value.ToString();
            }
        }

        /// <summary>
        /// Releases the presenter and the components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed members are released only when disposing; the presenter goes first, then the
            // designer components.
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

        #region Designer

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl_Major;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private System.Windows.Forms.BindingSource bindingSource_Major;
        private DevExpress.XtraCharts.ChartControl chartControl_Spider;
        private Lorleno.Common.Component.UIControls.StaticTextEdit staticTextEdit_Area;
        private System.Windows.Forms.BindingSource bindingSource_RadarScore;
        private DevExpress.XtraCharts.ChartControl chartControl_Distribution;
        private System.Windows.Forms.BindingSource bindingSource_General;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView_Major;
        private Lorleno.Common.Component.UIControls.ChartFilter.ChartFilterSimple chartFilterSimple1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_Pie;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_Spider;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Pie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.DropDownButton dropdownButton_Chart;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Spider;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Spider;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Pie;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SpiderA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SpiderA;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SpiderN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SpiderN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// The filter sources fill the two lookups; a lookup change loads its score source, to
        /// which the matching chart is bound.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource_RadarFilter;
        private System.Windows.Forms.BindingSource bindingSource_PieFilter;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Radar;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Pie;
        private System.Windows.Forms.BindingSource bindingSource_PieScore;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ResetDock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Lorleno.Common.Component.UIControls.StaticTextEdit staticTextEdit_ScalingMethod;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private Lorleno.Common.Component.UIControls.StaticTextEdit staticTextEdit_Num;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraCharts.Series series1;
        private DevExpress.XtraCharts.Series series4;
        /// <summary>
        /// Created with default settings and assigned as the distribution chart's template view
        /// when the chart type changes.
        /// </summary>
        private DevExpress.XtraCharts.PieSeriesView pieSeriesView2;
        private DevExpress.XtraCharts.SideBySideBarSeriesView barSeriesView2;

        /// <summary>
        /// Both dock panels start hidden and floating. The lookups show DisplayName and return
        /// Series, and the radar chart's Y axis is fixed from 0 to 1 with percent labels; the
        /// distribution and radar charts bind to the pie and radar score sources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.SimpleDiagram simpleDiagram1 = new DevExpress.XtraCharts.SimpleDiagram();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            this.pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            this.barSeriesView2 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.RadarDiagram radarDiagram1 = new DevExpress.XtraCharts.RadarDiagram();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RadarPointSeriesLabel radarPointSeriesLabel1 = new DevExpress.XtraCharts.RadarPointSeriesLabel();
            DevExpress.XtraCharts.RadarLineSeriesView radarLineSeriesView1 = new DevExpress.XtraCharts.RadarLineSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RadarPointSeriesLabel radarPointSeriesLabel2 = new DevExpress.XtraCharts.RadarPointSeriesLabel();
            DevExpress.XtraCharts.RadarLineSeriesView radarLineSeriesView2 = new DevExpress.XtraCharts.RadarLineSeriesView();
            DevExpress.XtraCharts.RadarLineSeriesView radarLineSeriesView3 = new DevExpress.XtraCharts.RadarLineSeriesView();
            this.series1 = new DevExpress.XtraCharts.Series();
            this.series4 = new DevExpress.XtraCharts.Series();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton_ResetDock = new DevExpress.XtraEditors.SimpleButton();
            this.dropdownButton_Chart = new DevExpress.XtraEditors.DropDownButton();
            this.simpleButton_Spider = new DevExpress.XtraEditors.SimpleButton();
            this.chartFilterSimple1 = new Lorleno.Common.Component.UIControls.ChartFilter.ChartFilterSimple();
            this.staticTextEdit_Area = new Lorleno.Common.Component.UIControls.StaticTextEdit();
            this.bindingSource_General = new System.Windows.Forms.BindingSource(this.components);
            this.staticTextEdit_Num = new Lorleno.Common.Component.UIControls.StaticTextEdit();
            this.gridControl_Major = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_Major = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_Major = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.staticTextEdit_ScalingMethod = new Lorleno.Common.Component.UIControls.StaticTextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_Spider = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Pie = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.chartControl_Distribution = new DevExpress.XtraCharts.ChartControl();
            this.bindingSource_PieScore = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource_RadarScore = new System.Windows.Forms.BindingSource(this.components);
            this.chartControl_Spider = new DevExpress.XtraCharts.ChartControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel_Pie = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.radioGroup_Pie = new DevExpress.XtraEditors.RadioGroup();
            this.lookUpEdit_Pie = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSource_PieFilter = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dockPanel_Spider = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_SpiderN = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SpiderA = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_Radar = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSource_RadarFilter = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_SpiderA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SpiderN = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_General)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_Num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Major)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Major)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Major)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_ScalingMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Spider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Pie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Distribution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_PieScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_RadarScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Spider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarPointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarLineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarPointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarLineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarLineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanel_Pie.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Pie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Pie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_PieFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.dockPanel_Spider.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SpiderN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SpiderA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Radar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_RadarFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SpiderA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SpiderN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton_ResetDock);
            this.layoutControl1.Controls.Add(this.dropdownButton_Chart);
            this.layoutControl1.Controls.Add(this.simpleButton_Spider);
            this.layoutControl1.Controls.Add(this.chartFilterSimple1);
            this.layoutControl1.Controls.Add(this.staticTextEdit_Area);
            this.layoutControl1.Controls.Add(this.staticTextEdit_Num);
            this.layoutControl1.Controls.Add(this.gridControl_Major);
            this.layoutControl1.Controls.Add(this.staticTextEdit_ScalingMethod);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 600);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton_ResetDock
            // 
            this.simpleButton_ResetDock.Location = new System.Drawing.Point(249, 56);
            this.simpleButton_ResetDock.Name = "simpleButton_ResetDock";
            this.simpleButton_ResetDock.Size = new System.Drawing.Size(101, 22);
            this.simpleButton_ResetDock.StyleController = this.layoutControl1;
            this.simpleButton_ResetDock.TabIndex = 27;
            this.simpleButton_ResetDock.Text = "Reset Dock";
            this.simpleButton_ResetDock.Click += new System.EventHandler(this.simpleButton_ResetDock_Click);
            // 
            // dropdownButton_Chart
            // 
            this.dropdownButton_Chart.Location = new System.Drawing.Point(144, 56);
            this.dropdownButton_Chart.Name = "dropdownButton_Chart";
            this.dropdownButton_Chart.Size = new System.Drawing.Size(101, 22);
            this.dropdownButton_Chart.StyleController = this.layoutControl1;
            this.dropdownButton_Chart.TabIndex = 26;
            this.dropdownButton_Chart.Text = "Show Bar Chart";
            // 
            // simpleButton_Spider
            // 
            this.simpleButton_Spider.Location = new System.Drawing.Point(24, 56);
            this.simpleButton_Spider.Name = "simpleButton_Spider";
            this.simpleButton_Spider.Size = new System.Drawing.Size(116, 22);
            this.simpleButton_Spider.StyleController = this.layoutControl1;
            this.simpleButton_Spider.TabIndex = 25;
            this.simpleButton_Spider.Text = "Show Spider Chart";
            this.simpleButton_Spider.Visible = false;
            // 
            // chartFilterSimple1
            // 
            this.chartFilterSimple1.Location = new System.Drawing.Point(24, 24);
            this.chartFilterSimple1.Name = "chartFilterSimple1";
            this.chartFilterSimple1.Size = new System.Drawing.Size(386, 28);
            this.chartFilterSimple1.TabIndex = 24;
            // 
            // staticTextEdit_Area
            // 
            this.staticTextEdit_Area.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_General, "TotalNetworkMeasure", true));
            this.staticTextEdit_Area.Location = new System.Drawing.Point(618, 42);
            this.staticTextEdit_Area.Name = "staticTextEdit_Area";
            this.staticTextEdit_Area.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.staticTextEdit_Area.Properties.ReadOnly = true;
            this.staticTextEdit_Area.Size = new System.Drawing.Size(157, 18);
            this.staticTextEdit_Area.StyleController = this.layoutControl1;
            this.staticTextEdit_Area.TabIndex = 7;
            // 
            // bindingSource_General
            // 
            this.bindingSource_General.DataSource = typeof(IGeneralData);
            // 
            // staticTextEdit_Num
            // 
            this.staticTextEdit_Num.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_General, "TotalAsset", true));
            this.staticTextEdit_Num.Location = new System.Drawing.Point(571, 25);
            this.staticTextEdit_Num.Name = "staticTextEdit_Num";
            this.staticTextEdit_Num.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.staticTextEdit_Num.Properties.ReadOnly = true;
            this.staticTextEdit_Num.Size = new System.Drawing.Size(204, 18);
            this.staticTextEdit_Num.StyleController = this.layoutControl1;
            this.staticTextEdit_Num.TabIndex = 6;
            // 
            // gridControl_Major
            // 
            this.gridControl_Major.DataSource = this.bindingSource_Major;
            this.gridControl_Major.Location = new System.Drawing.Point(24, 82);
            this.gridControl_Major.MainView = this.gridView_Major;
            this.gridControl_Major.Name = "gridControl_Major";
            this.gridControl_Major.Size = new System.Drawing.Size(752, 494);
            this.gridControl_Major.TabIndex = 4;
            this.gridControl_Major.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Major});
            // 
            // gridView_Major
            // 
            this.gridView_Major.GridControl = this.gridControl_Major;
            this.gridView_Major.Name = "gridView_Major";
            this.gridView_Major.ColumnFilterChanged += new System.EventHandler(this.gridView_Major_ColumnFilterChanged);
            this.gridView_Major.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_Major_CustomColumnDisplayText);
            // 
            // staticTextEdit_ScalingMethod
            // 
            this.staticTextEdit_ScalingMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_General, "ScalingMethod", true));
            this.staticTextEdit_ScalingMethod.Location = new System.Drawing.Point(531, 59);
            this.staticTextEdit_ScalingMethod.Name = "staticTextEdit_ScalingMethod";
            this.staticTextEdit_ScalingMethod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.staticTextEdit_ScalingMethod.Properties.ReadOnly = true;
            this.staticTextEdit_ScalingMethod.Size = new System.Drawing.Size(244, 18);
            this.staticTextEdit_ScalingMethod.StyleController = this.layoutControl1;
            this.staticTextEdit_ScalingMethod.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 600);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Mappings";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem_Spider,
            this.layoutControlItem_Pie,
            this.layoutControlItem11,
            this.layoutControlGroup5});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(780, 580);
            this.layoutControlGroup4.Text = "Mappings";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl_Major;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(756, 498);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chartFilterSimple1;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 32, 2, 2);
            this.layoutControlItem6.Size = new System.Drawing.Size(420, 32);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(330, 32);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(90, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_Spider
            // 
            this.layoutControlItem_Spider.Control = this.simpleButton_Spider;
            this.layoutControlItem_Spider.CustomizationFormText = "layoutControlItem_Spider";
            this.layoutControlItem_Spider.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem_Spider.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem_Spider.MinSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem_Spider.Name = "layoutControlItem_Spider";
            this.layoutControlItem_Spider.Size = new System.Drawing.Size(120, 26);
            this.layoutControlItem_Spider.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Spider.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Spider.TextVisible = false;
            // 
            // layoutControlItem_Pie
            // 
            this.layoutControlItem_Pie.Control = this.dropdownButton_Chart;
            this.layoutControlItem_Pie.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem_Pie.Location = new System.Drawing.Point(120, 32);
            this.layoutControlItem_Pie.MaxSize = new System.Drawing.Size(105, 26);
            this.layoutControlItem_Pie.MinSize = new System.Drawing.Size(105, 26);
            this.layoutControlItem_Pie.Name = "layoutControlItem_Pie";
            this.layoutControlItem_Pie.Size = new System.Drawing.Size(105, 26);
            this.layoutControlItem_Pie.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Pie.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Pie.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.simpleButton_ResetDock;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(225, 32);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(105, 26);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(105, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(105, 26);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem4});
            this.layoutControlGroup5.Location = new System.Drawing.Point(420, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(336, 58);
            this.layoutControlGroup5.TextVisible = false;
            this.layoutControlGroup5.GroupBordersVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.staticTextEdit_Num;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem3.CustomizationFormText = "Total Number of Assets :";
            this.layoutControlItem3.FillControlToClientArea = false;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(330, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(330, 1);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(330, 17);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Total Number of Assets :";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(119, 13);
            this.layoutControlItem3.TextToControlDistance = 5;
            this.layoutControlItem3.TrimClientAreaToControl = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.staticTextEdit_ScalingMethod;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem7.CustomizationFormText = "Total Area of Assets :";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(330, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(330, 1);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlItem7.Size = new System.Drawing.Size(330, 18);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Scaling Method :";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(79, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            this.layoutControlItem7.TrimClientAreaToControl = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.staticTextEdit_Area;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem4.CustomizationFormText = "Total Area of Assets :";
            this.layoutControlItem4.FillControlToClientArea = false;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(330, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(330, 1);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(330, 17);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Total Network Measure of Assets :";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(166, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            this.layoutControlItem4.TrimClientAreaToControl = false;
            // 
            // chartControl_Distribution
            // 
            this.chartControl_Distribution.DataSource = this.bindingSource_PieScore;
            simpleDiagram1.EqualPieSize = false;
            this.chartControl_Distribution.Diagram = simpleDiagram1;
            this.chartControl_Distribution.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl_Distribution.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartControl_Distribution.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl_Distribution.Legend.EquallySpacedItems = false;
            this.chartControl_Distribution.Location = new System.Drawing.Point(12, 65);
            this.chartControl_Distribution.Name = "chartControl_Distribution";
            this.series1.ArgumentDataMember = "Name";
            pieSeriesLabel1.TextPattern = "{A}: {VP:P2}";
            this.series1.Label = pieSeriesLabel1;
            this.series1.LegendTextPattern = "{A}";
            this.series1.Name = "Series 1";
            this.series1.ValueDataMembersSerializable = "NmValue";
            this.series1.View = pieSeriesView1;
            this.series4.ArgumentDataMember = "Name";
            this.series4.LegendTextPattern = "{A}";
            this.series4.Name = "Series 1";
            this.series4.ValueDataMembersSerializable = "NmValue";
            this.series4.View = sideBySideBarSeriesView1;
            sideBySideBarSeriesView1.ColorEach = true;
            this.chartControl_Distribution.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            this.series1};
            pieSeriesView1.SweepDirection = DevExpress.XtraCharts.PieSweepDirection.Clockwise;
            pieSeriesView1.Rotation = -90;
            this.chartControl_Distribution.Size = new System.Drawing.Size(290, 298);
            this.chartControl_Distribution.TabIndex = 9;
            // 
            // bindingSource_PieScore
            // 
            this.bindingSource_PieScore.DataSource = typeof(IIdentitySeries);
            // 
            // bindingSource_RadarScore
            // 
            this.bindingSource_RadarScore.DataSource = typeof(IIdentitySeries);
            // 
            // chartControl_Spider
            // 
            this.chartControl_Spider.DataSource = this.bindingSource_RadarScore;
            radarDiagram1.AxisX.WholeRange.AutoSideMargins = true;
            radarDiagram1.AxisY.Label.TextPattern = "{V:P0}";
            radarDiagram1.AxisY.VisualRange.Auto = false;
            radarDiagram1.AxisY.VisualRange.AutoSideMargins = true;
            radarDiagram1.AxisY.VisualRange.MaxValueSerializable = "1";
            radarDiagram1.AxisY.VisualRange.MinValueSerializable = "0";
            radarDiagram1.AxisY.WholeRange.AutoSideMargins = true;
            this.chartControl_Spider.Diagram = radarDiagram1;
            this.chartControl_Spider.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl_Spider.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartControl_Spider.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl_Spider.Legend.EquallySpacedItems = false;
            this.chartControl_Spider.Location = new System.Drawing.Point(12, 65);
            this.chartControl_Spider.Name = "chartControl_Spider";
            this.chartControl_Spider.PaletteRepository.Add("Palette 1", new DevExpress.XtraCharts.Palette("Palette 1", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(186, 190, 190), System.Drawing.Color.FromArgb(186, 190, 190)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(102, 184, 48), System.Drawing.Color.FromArgb(102, 184, 48)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(153, 199, 69), System.Drawing.Color.FromArgb(153, 199, 69)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(219, 197, 72), System.Drawing.Color.FromArgb(219, 197, 72)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(227, 154, 87), System.Drawing.Color.FromArgb(227, 154, 87)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(206, 103, 85), System.Drawing.Color.FromArgb(206, 103, 85))}));
            series2.ArgumentDataMember = "Name";
            radarPointSeriesLabel1.TextPattern = "{A}: {V:P2}";
            series2.Label = radarPointSeriesLabel1;
            series2.LegendTextPattern = "{A}";
            series2.Name = "Asset Quantity";
            series2.ValueDataMembersSerializable = "CountPer";
            radarLineSeriesView1.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Square;
            series2.View = radarLineSeriesView1;
            series3.ArgumentDataMember = "Name";
            radarPointSeriesLabel2.TextPattern = "{A}: {V:P2}";
            series3.Label = radarPointSeriesLabel2;
            series3.LegendTextPattern = "{A}";
            series3.Name = "Network Measure";
            series3.ValueDataMembersSerializable = "NmValuePer";
            series3.View = radarLineSeriesView2;
            this.chartControl_Spider.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series2,
            series3};
            this.chartControl_Spider.SeriesTemplate.View = radarLineSeriesView3;
            this.chartControl_Spider.Size = new System.Drawing.Size(290, 298);
            this.chartControl_Spider.TabIndex = 5;
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel_Pie,
            this.dockPanel_Spider});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            this.dockManager.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockManager_ClosedPanel);
            this.dockManager.EndDocking += new DevExpress.XtraBars.Docking.EndDockingEventHandler(this.dockManager_EndDocking);
            this.dockManager.EndSizing += new DevExpress.XtraBars.Docking.EndSizingEventHandler(this.dockManager_EndSizing);
            // 
            // dockPanel_Pie
            // 
            this.dockPanel_Pie.Controls.Add(this.dockPanel2_Container);
            this.dockPanel_Pie.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockPanel_Pie.FloatLocation = new System.Drawing.Point(446, 291);
            this.dockPanel_Pie.FloatSize = new System.Drawing.Size(320, 400);
            this.dockPanel_Pie.FloatVertical = true;
            this.dockPanel_Pie.ID = new System.Guid("cffa30cc-554e-47ee-b310-a3366baccb95");
            this.dockPanel_Pie.Location = new System.Drawing.Point(-32768, -32768);
            this.dockPanel_Pie.Name = "dockPanel_Pie";
            this.dockPanel_Pie.OriginalSize = new System.Drawing.Size(300, 300);
            this.dockPanel_Pie.SavedIndex = 1;
            this.dockPanel_Pie.Size = new System.Drawing.Size(320, 400);
            this.dockPanel_Pie.Text = "State Distribution - Chart";
            this.dockPanel_Pie.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.layoutControl2);
            this.dockPanel2_Container.Location = new System.Drawing.Point(3, 22);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(314, 375);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.radioGroup_Pie);
            this.layoutControl2.Controls.Add(this.chartControl_Distribution);
            this.layoutControl2.Controls.Add(this.lookUpEdit_Pie);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(314, 375);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // radioGroup_Pie
            // 
            this.radioGroup_Pie.Location = new System.Drawing.Point(12, 36);
            this.radioGroup_Pie.Name = "radioGroup_Pie";
            this.radioGroup_Pie.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Network Measure"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Asset Quantity")});
            this.radioGroup_Pie.Size = new System.Drawing.Size(231, 25);
            this.radioGroup_Pie.StyleController = this.layoutControl2;
            this.radioGroup_Pie.TabIndex = 27;
            // 
            // lookUpEdit_Pie
            // 
            this.lookUpEdit_Pie.Location = new System.Drawing.Point(57, 12);
            this.lookUpEdit_Pie.Name = "lookUpEdit_Pie";
            this.lookUpEdit_Pie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Pie.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Identity Name", 74, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEdit_Pie.Properties.DataSource = this.bindingSource_PieFilter;
            this.lookUpEdit_Pie.Properties.DisplayMember = "DisplayName";
            this.lookUpEdit_Pie.Properties.ValueMember = "Series";
            this.lookUpEdit_Pie.Size = new System.Drawing.Size(245, 20);
            this.lookUpEdit_Pie.StyleController = this.layoutControl2;
            this.lookUpEdit_Pie.TabIndex = 28;
            // 
            // bindingSource_PieFilter
            // 
            this.bindingSource_PieFilter.DataSource = typeof(IIdentitySeriesCollection);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.emptySpaceItem4,
            this.layoutControlItem5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(314, 375);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.chartControl_Distribution;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(294, 302);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.radioGroup_Pie;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(235, 29);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(235, 29);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(235, 29);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(235, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(59, 29);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lookUpEdit_Pie;
            this.layoutControlItem5.CustomizationFormText = "Identity :";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(294, 24);
            this.layoutControlItem5.Text = "Service :";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(42, 13);
            // 
            // dockPanel_Spider
            // 
            this.dockPanel_Spider.Controls.Add(this.dockPanel1_Container);
            this.dockPanel_Spider.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockPanel_Spider.FloatLocation = new System.Drawing.Point(84, 290);
            this.dockPanel_Spider.FloatSize = new System.Drawing.Size(320, 400);
            this.dockPanel_Spider.ID = new System.Guid("974d8bb9-c944-48ca-8eca-4eb20e38de8c");
            this.dockPanel_Spider.Location = new System.Drawing.Point(-32768, -32768);
            this.dockPanel_Spider.Name = "dockPanel_Spider";
            this.dockPanel_Spider.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel_Spider.SavedIndex = 0;
            this.dockPanel_Spider.Size = new System.Drawing.Size(320, 400);
            this.dockPanel_Spider.Text = "State Distribution - Radar Chart";
            this.dockPanel_Spider.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl3);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 22);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(314, 375);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.checkEdit_SpiderN);
            this.layoutControl3.Controls.Add(this.checkEdit_SpiderA);
            this.layoutControl3.Controls.Add(this.chartControl_Spider);
            this.layoutControl3.Controls.Add(this.lookUpEdit_Radar);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(314, 375);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // checkEdit_SpiderN
            // 
            this.checkEdit_SpiderN.Location = new System.Drawing.Point(124, 39);
            this.checkEdit_SpiderN.Name = "checkEdit_SpiderN";
            this.checkEdit_SpiderN.Properties.Caption = "Network Measure";
            this.checkEdit_SpiderN.Size = new System.Drawing.Size(124, 19);
            this.checkEdit_SpiderN.StyleController = this.layoutControl3;
            this.checkEdit_SpiderN.TabIndex = 28;
            // 
            // checkEdit_SpiderA
            // 
            this.checkEdit_SpiderA.Location = new System.Drawing.Point(15, 39);
            this.checkEdit_SpiderA.Name = "checkEdit_SpiderA";
            this.checkEdit_SpiderA.Properties.Caption = "Asset Quantity";
            this.checkEdit_SpiderA.Size = new System.Drawing.Size(105, 19);
            this.checkEdit_SpiderA.StyleController = this.layoutControl3;
            this.checkEdit_SpiderA.TabIndex = 27;
            // 
            // lookUpEdit_Radar
            // 
            this.lookUpEdit_Radar.Location = new System.Drawing.Point(57, 12);
            this.lookUpEdit_Radar.Name = "lookUpEdit_Radar";
            this.lookUpEdit_Radar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Radar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Identity Name", 74, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEdit_Radar.Properties.DataSource = this.bindingSource_RadarFilter;
            this.lookUpEdit_Radar.Properties.DisplayMember = "DisplayName";
            this.lookUpEdit_Radar.Properties.ValueMember = "Series";
            this.lookUpEdit_Radar.Size = new System.Drawing.Size(245, 20);
            this.lookUpEdit_Radar.StyleController = this.layoutControl3;
            this.lookUpEdit_Radar.TabIndex = 29;
            // 
            // bindingSource_RadarFilter
            // 
            this.bindingSource_RadarFilter.DataSource = typeof(IIdentitySeriesCollection);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.emptySpaceItem3,
            this.layoutControlItem_SpiderA,
            this.layoutControlItem_SpiderN,
            this.layoutControlItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(314, 375);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.chartControl_Spider;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(294, 302);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(240, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(54, 29);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_SpiderA
            // 
            this.layoutControlItem_SpiderA.Control = this.checkEdit_SpiderA;
            this.layoutControlItem_SpiderA.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem_SpiderA.CustomizationFormText = "layoutControlItem_SpiderA";
            this.layoutControlItem_SpiderA.FillControlToClientArea = false;
            this.layoutControlItem_SpiderA.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_SpiderA.MaxSize = new System.Drawing.Size(112, 29);
            this.layoutControlItem_SpiderA.MinSize = new System.Drawing.Size(112, 29);
            this.layoutControlItem_SpiderA.Name = "layoutControlItem_SpiderA";
            this.layoutControlItem_SpiderA.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem_SpiderA.Size = new System.Drawing.Size(112, 29);
            this.layoutControlItem_SpiderA.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_SpiderA.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_SpiderA.TextVisible = false;
            // 
            // layoutControlItem_SpiderN
            // 
            this.layoutControlItem_SpiderN.Control = this.checkEdit_SpiderN;
            this.layoutControlItem_SpiderN.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem_SpiderN.CustomizationFormText = "layoutControlItem_SpiderN";
            this.layoutControlItem_SpiderN.FillControlToClientArea = false;
            this.layoutControlItem_SpiderN.Location = new System.Drawing.Point(112, 24);
            this.layoutControlItem_SpiderN.MaxSize = new System.Drawing.Size(128, 29);
            this.layoutControlItem_SpiderN.MinSize = new System.Drawing.Size(128, 29);
            this.layoutControlItem_SpiderN.Name = "layoutControlItem_SpiderN";
            this.layoutControlItem_SpiderN.Size = new System.Drawing.Size(128, 29);
            this.layoutControlItem_SpiderN.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_SpiderN.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_SpiderN.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lookUpEdit_Radar;
            this.layoutControlItem2.CustomizationFormText = "Identity :";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(294, 24);
            this.layoutControlItem2.Text = "Service :";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(42, 13);
            // 
            // DsTransformedDataPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "DsTransformedDataPage";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_General)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_Num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Major)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Major)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Major)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_ScalingMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Spider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Pie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Distribution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_PieScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_RadarScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radarDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radarPointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radarLineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radarPointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radarLineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radarLineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Spider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanel_Pie.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Pie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Pie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_PieFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.dockPanel_Spider.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SpiderN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SpiderA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Radar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_RadarFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SpiderA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SpiderN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
