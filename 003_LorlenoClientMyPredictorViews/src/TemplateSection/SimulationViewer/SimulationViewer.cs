/*
 * Shows simulation records in a read-only banded grid and passes the user's record and report
 * actions to a presenter, which holds the data and does the work. The presenter comes in through
 * the Presenter setter, which also points it back at this view; OnLoad then calls OnViewReady and
 * sets the optimisation and demo button states from the presenter. doLoadData binds the
 * presenter's DataStore.SimulationRecords to the binding source and rebuilds the report menu.
 * Every action first calls TrySave and stops if it returns false; actions that change records then
 * refresh the binding source so the grid shows the presenter's changes.
 */
using System;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Report;
using Lorleno.Common.Component;
using Lorleno.Infrastructure.Interface.Constants;
using Lorleno.Client.MyPredictor.Properties;
using DevExpress.XtraGrid.Columns;
using Lorleno.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.SimulationViewer
{
    [SmartPart]
    public partial class SimulationViewer : BaseSection, IReportViewer
    {
        /// <summary>
        /// Set only through the Presenter property. Nearly every method calls into it, and the
        /// control's Dispose also disposes it.
        /// </summary>
        private SimulationViewerPresenter _presenter;

        // Constructor //
        public SimulationViewer()
            : base()
        {
            // Must run first, because the lines below configure controls that it creates.
            InitializeComponent();


            // The grid is display-only; records are changed through the presenter, for example via
            // doEdit, never by typing in cells.
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;


            base.addLayoutControl(this.layoutControl1);

            // Prepare images for UI.
            this.imageCollection_Grid.AddImage(Resources.IconData);
            this.imageCollection_Grid.AddImage(Resources.IconModel);
            this.imageCollection_Grid.AddImage(Resources.IconStrategies);
            this.imageCollection_Grid.AddImage(Resources.iconSimulation);
            // ImageIndex values are positions in imageCollection_Grid. They match the four
            // AddImage calls above only while those images occupy positions 0 to 3, so reordering
            // the calls swaps the column header icons.
            this.colDataName.ImageIndex = 0;
            this.colModelName.ImageIndex = 1;
            this.colStrategyName.ImageIndex = 2;
            this.colSimulationName.ImageIndex = 3;

            // Stays hidden until OnLoad asks the presenter whether optimisation is enabled.
            this.layoutControlItem_optimization.ContentVisible = false;

            UtilView.SetToolTipControlDefaultStyle(this.toolTipController);

            // DoubleClick is wired here rather than in the designer; its handler casts the
            // arguments to MouseEventArgs.
            this.bandedGridView1.DoubleClick += gridView_Simulation_DoubleClick;

            this.dropDownButtonReports.Click += dropDownButtonReports_Click;
        }

        // Override //
        protected override void OnLoad(EventArgs e)
        {
            // Site is null at run time, so OnViewReady is skipped only when the control is hosted
            // in the designer.
            if (this.Site == null || !this.Site.DesignMode)
            {
                this._presenter.OnViewReady();
            }
            base.OnLoad(e);

            // Runs after base.OnLoad, so the presenter's answers reflect the state OnViewReady set
            // up.
            this.layoutControlItem_optimization.ContentVisible = this._presenter.IsOptimizationEnabled();           
            this.DisableButtonsOnDemo();
        }

        private void DisableButtonsOnDemo()
        {
            if (this._presenter != null)
            {
                // One chained assignment gives Add, Duplicate, Preset and Remove the same value:
                // enabled only in STANDARD mode. Edit, Optimisation and the report button are not
                // affected.
                this.simpleButton_Add.Enabled = this.simpleButton_Duplicate.Enabled = this.simpleButton_Preset.Enabled = this.simpleButton_Remove.Enabled = (this._presenter.ProductMode == ProductMode.STANDARD);
            }
        }

        // Property //
        [CreateNew]
        public SimulationViewerPresenter Presenter
        {
            set
            {
                this._presenter = value;
                // Sets the back reference the presenter needs to reach the view. CreateNew tells
                // the ObjectBuilder container to build a fresh presenter for each view.
                this._presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter
        {
            get
            {
                return _presenter;
            }
        }

        // Public //
        #region ------- Interface -------

        protected override void doInitView()
        {
            base.doInitView();

            // Clears any column sorting, so rows appear in the order of the store's list.
            this.bandedGridView1.SortInfo.Clear();
        }

        protected override void doLoadData()
        {
            base.doLoadData();

            BindingExtension.LoadData(this.simulationRecordBindingSource, _presenter.DataStore.SimulationRecords);
            // Builds a new popup menu on every data load, replacing the previous one.
            LoadReports();
        }

        #endregion ------- Interface -------

        // Private //
        private void LoadReports()
        {
            DXPopupMenu menu = new DXPopupMenu();

            // Each caption is an enum name and doubles as the report name given to
            // openReportViewer. "More..." is passed as that literal text.
            menu.Items.Add(new DXMenuItem(ReportType.SERVICE_LEVEL_ANALYSIS.ToString(), this.OnItemClick, Resources.btn3_AnalysisReport));
            menu.Items.Add(new DXMenuItem(ReportType.FUNDING_PROFILE_ANALYSIS.ToString(), this.OnItemClick, Resources.btn3_AnalysisReport));
            menu.Items.Add(new DXMenuItem(ReportType.FUNDING_DISTRIBUTION_ANALYSIS.ToString(), this.OnItemClick, Resources.btn3_AnalysisReport));
            menu.Items.Add(new DXMenuItem(ReportType.WORKS_PRIORITISATION.ToString(), this.OnItemClick));
            menu.Items.Add(new DXMenuItem(ReportType.YEAR_COMPARISON.ToString(), this.OnItemClick, Resources.allowAreaSelet));
            menu.Items.Add(new DXMenuItem("More...", this.OnItemClick, Resources.palette));


            this.dropDownButtonReports.DropDownControl = menu;
        }

        void OnItemClick(object sender, EventArgs e)
        {
            DXMenuItem senderItem = sender as DXMenuItem;
            if (senderItem != null)
            {
                // Items other than DXMenuItem are ignored.
                this.openReportViewer(senderItem.Caption);
            }
        }

        private void simpleButton_Remove_Click(object sender, EventArgs e)
        {
            try
            {
                // If saving fails or is refused, the action is dropped before touching the
                // selection.
                if (this._presenter.TrySave() == false) return;


                // GetFocusedRow returns null when no row is focused, for example in an empty grid;
                // the cast passes null through and the action then quietly does nothing.
                SimulationRecord record = (SimulationRecord)this.bandedGridView1.GetFocusedRow();

                if( record == null) return;
                

                _presenter.RemoveSimulation(record);
                // Without this refresh the grid would keep showing the list as it was before the
                // removal.
                BindingExtension.RefreshUI(this.simulationRecordBindingSource);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to remove the simulation record.", ex);
            }
        }

        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._presenter.TrySave() == false) return;


                _presenter.AddSimulation();
                BindingExtension.RefreshUI(this.simulationRecordBindingSource);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to create a new simulation record.", ex);
            }
        }

        private void simpleButton_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._presenter.TrySave() == false) return;

                this.doEdit();               
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to edit on the simulation record.", ex);
            }
        }


        private void simpleButton_Optimization_Click(object sender, EventArgs e)
        {
            if (this._presenter.TrySave() == false) return;


            SimulationRecord record = (SimulationRecord)this.bandedGridView1.GetFocusedRow();

            if (record == null) return;


            // Unlike the other record actions, this one does not refresh the grid afterwards.
            _presenter.DoOptimization(record);  
        }

        private void gridView_Simulation_DoubleClick(object sender, EventArgs ee)
        {
            if (this._presenter.TrySave() == false) return;


            // TrySave has already run, so a double-click anywhere on the grid triggers a save,
            // even when no edit follows.
            System.Windows.Forms.MouseEventArgs e = (System.Windows.Forms.MouseEventArgs)ee;

            // Only a plain left double-click on a data cell opens the editor. Clicks made while
            // holding modifier keys, or on headers or empty space, stop here.
            if (e.Button == System.Windows.Forms.MouseButtons.Left &&
                System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.None)
            {
                if (this.bandedGridView1.CalcHitInfo(e.Location).InRowCell)
                {
                    this.doEdit();
                }
            }
        }

        private void simpleButton_Duplicate_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._presenter.TrySave() == false) return;


                SimulationRecord record = (SimulationRecord)this.bandedGridView1.GetFocusedRow();

                if (record == null) return;
                

                _presenter.DuplicateSimulation(record);
                BindingExtension.RefreshUI(this.simulationRecordBindingSource);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to duplicate the simulation record.", ex);
            }
        }

        private void simpleButton_Preset_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._presenter.TrySave() == false) return;


                SimulationRecord record = (SimulationRecord)this.bandedGridView1.GetFocusedRow();

                if (record == null) return;
                

                _presenter.PresetSimulation(record);
                BindingExtension.RefreshUI(this.simulationRecordBindingSource);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to created a preset simulation record.", ex);
            }
        }


        /// <summary>
        /// Shared by the Edit button and double-click. Both callers save first, and this method
        /// assumes they have.
        /// </summary>
        private void doEdit()
        {
            SimulationRecord record = (SimulationRecord)this.bandedGridView1.GetFocusedRow();

            if (record == null) return;


            _presenter.EditSimulation(record);
            BindingExtension.RefreshUI(this.simulationRecordBindingSource);
        }


        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // The tooltip controller may be shared; events for other controls are left untouched.
            if (!e.SelectedControl.Equals(this.gridControl_Simulation)) return;


            var hitInfo = this.bandedGridView1.CalcHitInfo(e.ControlMousePosition);

            // A cell in the Simulation column gets that record's own tooltip, and the SCO column
            // header gets a fixed title. Any other spot leaves e.Info unset, so no tooltip
            // appears.
            if (hitInfo.InRowCell && hitInfo.Column.Equals(this.colSimulationName))
            {
                SimulationRecord rec = (SimulationRecord)this.bandedGridView1.GetRow(hitInfo.RowHandle);
                string title = rec.ToolTipInfo.Name;
                string desc = rec.ToolTipInfo.Description;

                e.Info = ToolTipHelper.CreateToolTip(rec, title, desc);
            }
            else if (hitInfo.InColumn && hitInfo.Column.Equals(this.colSurplusRollover))
            {
                string title = "Surplus Carry Over";
                e.Info = ToolTipHelper.CreateToolTip(this.colSurplusRollover, title, "");
            }
        }

        #region ------ Report -------
        private void dropDownButtonReports_Click(object sender, EventArgs e)
        {
            // Clicking the button body opens the MORE_REPORT view; the arrow part shows the menu
            // built in LoadReports.
            this.openReportViewer(ReportType.MORE_REPORT.ToString());
        }

        private void openReportViewer(string reportName)
        {
            // Checked before reading the focused row, so an empty grid shows a message instead of
            // reading a missing cell.
            if (this.bandedGridView1.RowCount <= 0)
            {
                GlobalMessageBox.Show("No simulation record found.");
                return;
            }


            // Reads the hidden SimulationOid field of the focused row before TrySave runs, so the
            // id comes from the row that was focused when the user clicked.
            string simulationOid = this.bandedGridView1.GetRowCellValue(this.bandedGridView1.FocusedRowHandle, "SimulationOid").ToString();

            try
            {
                if (this._presenter.TrySave() == false) return;


                // The report name is the menu caption or the MORE_REPORT enum name, passed through
                // unchanged.
                _presenter.ShowComparisonReport(simulationOid, reportName);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to open the report viewer.", ex);
            }

        }
        #endregion ------ Report -------
    }
}
