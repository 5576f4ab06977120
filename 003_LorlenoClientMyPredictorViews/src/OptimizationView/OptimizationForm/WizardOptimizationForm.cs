/*
 * A wizard control collects optimisation inputs, expands them into per-service, per-year score
 * targets and per-year budgets, then runs the optimisation through its presenter and shows the
 * result. The wizard's SelectedPageChanging handler drives every step: moving forward to each page
 * runs the loading, validation or expansion that page needs. Several fields carry state from page
 * to page. dtCustomInputs holds the criteria rows bound to the grid. desiredServices holds one
 * entry per year with its budget. desiredServicespara holds one score entry per service and year.
 * The pages must be passed in wizard order, because each step reads what the earlier one built.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.DataObjects;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationResultForm;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.Wizard;

#endregion

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm
{
    [SmartPart]
    public partial class WizardOptimizationForm : Component.Sections.BaseSection, IWizardOptimizationForm
    {
        public bool Save;
        /// <summary>
        /// Criteria grid rows, one per sentence of the form service, score type, value and year;
        /// created once and kept across page changes.
        /// </summary>
        private DataTable dtCustomInputs;
        /// <summary>
        /// One entry per analysis year carrying that year's maximum budget; bound to the yearly
        /// budget page and later filled with score parameters and handed to the data store.
        /// </summary>
        private List<IDesiredService> desiredServices;
        /// <summary>
        /// Preset chosen on the preset page when it is an existing one; set by
        /// LoadYear_ExistingPreset and read by LoadServiceExistingPreset.
        /// </summary>
        private IOptimisationPreset presetExisting = null;
        /// <summary>
        /// Expanded score targets keyed by service identity and year; rebuilt from scratch each
        /// time the service view page is entered going forward.
        /// </summary>
        private List<IServicePara> desiredServicespara;
        private WizardOptimizationFormPresenter _presenter;
        /// <summary>
        /// Comma-separated list of template service names passed to RunOptimization; LoadServices
        /// appends to it, so services A and B give "A, B, ".
        /// </summary>
        private string curServiceName = "";
        #region Contructors

        public WizardOptimizationForm()
        {
            InitializeComponent();
            UtilView.SetToolTipControlDefaultStyle(toolTipController);
            UtilView.FormatN(repositoryItemTextEdit_ScoreVal, 2);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The presenter is only told the view is ready at run time; inside the designer the Site
        /// is in design mode and no presenter is injected.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (this.Site == null || !this.Site.DesignMode)
            {
               _presenter.OnViewReady();
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Injected through ObjectBuilder's CreateNew attribute; the setter links the presenter
        /// back to this view, and this has to happen before OnLoad because OnLoad dereferences
        /// _presenter.
        /// </summary>
        [CreateNew]
        public WizardOptimizationFormPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Exposes the same presenter to the BaseSection base class so its init and load hooks can
        /// reach it.
        /// </summary>
        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }
        #endregion

        #region Private Method
        protected override void doInitView()
        {
            base.doInitView();
        }

        /// <summary>
        /// Titles the wizard with the simulation's short description and fills the preset picker
        /// with every stored optimisation preset.
        /// </summary>
        protected override void doLoadData()
        {
            base.doLoadData();

            // Load Simulation Name
            this.wizardControl_Optimization.Text = _presenter.DataStore.Simulation.ShortDescription;

            // Load Existing Presets
            List<IPresetData> presetDataList = new List<IPresetData>();
            // Each stored preset becomes a PresetData with its Oid, description and owning
            // simulation name; the Oid is what later lookups match on.
            foreach (IOptimisationPreset preset in _presenter.DataStore.OptimisationPresets)
            {
                PresetData presetData = new PresetData();
                presetData.presetid = preset.Oid;
                presetData.presetname = preset.Description;
                presetData.simulationname = preset.Simulation.ShortDescription;
                presetDataList.Add((IPresetData)presetData);
            }
            preset1.BindingSource_Presets = presetDataList;
        }

        #endregion

        #region Presentation logic

        /// <summary>
        /// Built only on first use so rows typed by the user survive going back and forward. Column
        /// names equal the grid columns' FieldNames, and a column added by name alone is of type
        /// string, so even the score value is stored as text and parsed back later.
        /// </summary>
        private void CreateInputTable()
        {
            if (dtCustomInputs == null)
            {
                dtCustomInputs = new DataTable();
                dtCustomInputs.Columns.Add("colServices");
                dtCustomInputs.Columns.Add("colHas");
                dtCustomInputs.Columns.Add("colScore");
                dtCustomInputs.Columns.Add("colOf");
                dtCustomInputs.Columns.Add("colScoreVal");
                dtCustomInputs.Columns.Add("colIn");
                dtCustomInputs.Columns.Add("colYears");
            }
        }

        /// <summary>
        /// The two texts "Average" and "Threshold" are the only score types the expansion code
        /// distinguishes; AddServicePara treats anything other than "Average" as a threshold.
        /// </summary>
        private void LoadScoreType()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Scoretype", typeof(string));

            DataRow dataRow = dt.NewRow();
            dataRow["Scoretype"] = "Average";

            dt.Rows.Add(dataRow);
            dataRow = dt.NewRow();
            dataRow["Scoretype"] = "Threshold";
            dt.Rows.Add(dataRow);

            LookUpEdit_ScoreType.DisplayMember = "Scoretype";
            LookUpEdit_ScoreType.ValueMember = "Scoretype";
            LookUpEdit_ScoreType.DataSource = dt;
        }

        /// <summary>
        /// Rebuilds the year list, budgets and criteria from the selected existing preset. The
        /// preset is looked up again by Oid from the picker's selection, and the caller has already
        /// checked that presets exist.
        /// </summary>
        private void LoadYear_ExistingPreset()
        {
            presetExisting = _presenter.DataStore.OptimisationPresets.Where(x => x.Oid == preset1.GetSelectedPreset.presetid).FirstOrDefault();

            desiredServices = new List<IDesiredService>();
            DataTable dt = new DataTable();
            dt.Columns.Add("Year", typeof(string));

            // Each stored year supplies one year-lookup entry and one DesiredService carrying the
            // budget saved with the preset.
            foreach (IOptimisationPreYearPreset ypreset in presetExisting.OptimisationPreYearPresets)
            {
                DataRow dataRow = dt.NewRow();
                dataRow["Year"] = ypreset.Year;

                dt.Rows.Add(dataRow);

                DesiredService service = new DesiredService();
                service.Year = ypreset.Year;
                service.MaximumBudget = ypreset.MaxBudget;
                desiredServices.Add(service);
            }

            // "All Years" is added last as a marker value; CreateDesiredLevel expands a row with
            // it to every analysis year.
            DataRow dataRowAll = dt.NewRow();
            dataRowAll["Year"] = "All Years";
            dt.Rows.Add(dataRowAll);

            LookUpEdit_Years.DisplayMember = "Year";
            LookUpEdit_Years.ValueMember = "Year";
            LookUpEdit_Years.DataSource = dt;

            // The budget page edits this same list of per-year entries, and CreateDesiredServices
            // reads budgets back from it.
            yearlyBudget.BindingSource_YearlyBudget = desiredServices;

            LoadServiceExistingPreset();
        }

        /// <summary>
        /// Replaces the grid rows with the preset's stored criteria; Clear runs first so switching
        /// presets does not mix old and new rows.
        /// </summary>
        private void LoadServiceExistingPreset()
        {
            dtCustomInputs.Clear();
 
            foreach (IOptimisationPreServicePreset sPreset in presetExisting.OptimisationPreServicePresets)
            {
                // An "All Services" criterion has no single service, so its stored name is used.
                // For any other criterion, the service's short description is written so the text
                // matches an entry in the services lookup.
                if (sPreset.ServiceName == "All Services")
                {
                    DataRow dataRow = dtCustomInputs.NewRow();
                    dataRow["colServices"] = sPreset.ServiceName;
                    dataRow["colHas"] = " has ";
                    dataRow["colScore"] = sPreset.ValueType;
                    dataRow["colOf"] = " of ";
                    dataRow["colScoreVal"] = sPreset.Value;
                    dataRow["colIn"] = " in ";
                    dataRow["colYears"] = sPreset.Year;

                    dtCustomInputs.Rows.Add(dataRow);
                }
                else
                {
                    DataRow dataRow = dtCustomInputs.NewRow();

                    dataRow["colServices"] = sPreset.Service.ShortDescription;
                    dataRow["colHas"] = " has ";
                    dataRow["colScore"] = sPreset.ValueType;
                    dataRow["colOf"] = " of ";
                    dataRow["colScoreVal"] = sPreset.Value;
                    dataRow["colIn"] = " in ";
                    dataRow["colYears"] = sPreset.Year;

                    dtCustomInputs.Rows.Add(dataRow);
                }
            }

            // Rebinding keeps the grid pointed at the shared table after its rows change.
            gridControl_SoftConstrains.DataSource = dtCustomInputs;
        }

        /// <summary>
        /// Builds one year entry per distinct analysis year of the simulation, with a starting
        /// budget of 0, and then resets the criteria to one blank row.
        /// </summary>
        private void LoadYear_NewPreset()
        {
            desiredServices = new List<IDesiredService>();
            DataTable dt = new DataTable();
            dt.Columns.Add("Year", typeof(string));
            // Years are deduplicated only against the previous one, so repeats are merged only
            // when equal years are adjacent. For example, 2020, 2020, 2021 gives rows 2020 and
            // 2021. Starting at 0 means a year 0 would never be added.
            int curYear = 0;
            foreach (IAnalysisYear year in _presenter.DataStore.Simulation.AnalysisYears)
            {
                if (year.Year != curYear)
                {
                    DataRow dataRow = dt.NewRow();
                    dataRow["Year"] = year.Year;
                    dt.Rows.Add(dataRow);
                    curYear = year.Year;

                    DesiredService service = new DesiredService();
                    service.Year = curYear;
                    service.MaximumBudget = 0;
                    desiredServices.Add(service);

                }
            }

            // Same "All Years" marker as for existing presets.
            DataRow dataRowAll = dt.NewRow();
            dataRowAll["Year"] = "All Years";
            dt.Rows.Add(dataRowAll);

            LookUpEdit_Years.DisplayMember = "Year";
            LookUpEdit_Years.ValueMember = "Year";
            LookUpEdit_Years.DataSource = dt;

            yearlyBudget.BindingSource_YearlyBudget = desiredServices;

            LoadServiceNewPreset();
        }

        /// <summary>
        /// Starts a new preset with a single empty criterion. Its blank fields and zero value fail
        /// Validate_Criteria until the user fills them in.
        /// </summary>
        private void LoadServiceNewPreset()
        {
            dtCustomInputs.Clear();

            DataRow dataRow = dtCustomInputs.NewRow();

            dataRow["colServices"] = "";
            dataRow["colHas"] = " has ";
            dataRow["colScore"] = "";
            dataRow["colOf"] = " of ";
            dataRow["colScoreVal"] = 0;
            dataRow["colIn"] = " in ";
            dataRow["colYears"] = "";

            dtCustomInputs.Rows.Add(dataRow);

            this.gridControl_SoftConstrains.DataSource = dtCustomInputs;
        }

        /// <summary>
        /// Fills the service lookup from the simulation template's service identities and ends it
        /// with the "All Services" marker. The same ShortDescription text is later resolved back to
        /// an identity by GetServiceIdentity.
        /// </summary>
        private void LoadServices()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Services", typeof(string));
            foreach (IServiceIdentity serviceIdentity in _presenter.DataStore.Simulation.Template.ServiceIdentities)
            {

                DataRow dataRow = dt.NewRow();
                dataRow["Services"] = serviceIdentity.ShortDescription;

                dt.Rows.Add(dataRow);

                // Appends the same names for the optimisation call each time this runs.
                curServiceName += serviceIdentity.ShortDescription + ", ";
            }

            DataRow dataRowAll = dt.NewRow();
            dataRowAll["Services"] = "All Services";
            dt.Rows.Add(dataRowAll);

            LookUpEdit_Services.DisplayMember = "Services";
            LookUpEdit_Services.ValueMember = "Services";
            LookUpEdit_Services.DataSource = dt;
        }

        #endregion

        /// <summary>
        /// Appends a blank criterion with a value of 0. The connector words " has ", " of " and "
        /// in " fill the read-only columns so each row reads as a sentence.
        /// </summary>
        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            DataRow dataRow = dtCustomInputs.NewRow();

            dataRow["colServices"] = "";
            dataRow["colHas"] = " has ";
            dataRow["colScore"] = "";
            dataRow["colOf"] = " of ";
            dataRow["colScoreVal"] = 0;
            dataRow["colIn"] = " in ";
            dataRow["colYears"] = "";

            dtCustomInputs.Rows.Add(dataRow);

            gridControl_SoftConstrains.DataSource = dtCustomInputs;
        }

        /// <summary>
        /// Deletes every selected criterion row. The DataRow objects are collected before any
        /// deletion, because deleting shifts the grid's row handles and would make later selected
        /// indexes point at other rows.
        /// </summary>
        private void simpleButton_Remove_Click(object sender, EventArgs e)
        {

            if (gridView2 == null) return;
            if (gridView2.SelectedRowsCount == 0) return;

            DataRow[] rows = new DataRow[gridView2.SelectedRowsCount];
            for (int i = 0; i < gridView2.SelectedRowsCount; i++)
            {
                rows[i] = gridView2.GetDataRow(gridView2.GetSelectedRows()[i]);
            }
            // BeginSort and EndSort bracket the deletions so the view updates once after all rows
            // are gone, even if a Delete throws.
            gridView2.BeginSort();
            try
            {
                foreach (DataRow row in rows)
                {
                    row.Delete();
                }
            }
            finally
            {
                gridView2.EndSort();
            }
        }

        private void gridView2_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
        }

        /// <summary>
        /// Checks every criterion and stops at the first bad one with a single message box. It
        /// rejects an empty service, score type or year, and a score value that is empty, exactly 0
        /// or above 6.
        /// </summary>
        private bool Validate_Criteria()
        {
            foreach (DataRow dataRow in dtCustomInputs.Rows)
            {
                if (dataRow["colServices"].ToString() == "")
                {
                    System.Windows.Forms.MessageBox.Show("Need to have a valid input for <Services>", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    return false;
                }
                else if (dataRow["colScore"].ToString() == "")
                {
                    System.Windows.Forms.MessageBox.Show("Need to have a valid input for <Score Type>", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    return false;
                }
                else if (dataRow["colScoreVal"].ToString() == "" || Convert.ToDouble(dataRow["colScoreVal"]) == 0 || Convert.ToDouble(dataRow["colScoreVal"]) > 6)
                {
                    System.Windows.Forms.MessageBox.Show("Need to have a valid input for <Score> range [1-6]", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    return false;
                }
                else if (dataRow["colYears"].ToString() == "")
                {
                    System.Windows.Forms.MessageBox.Show("Need to have a valid input for <Year>", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    return false;
                }
            }

            return true;
        }

        private void wizardPage3_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Finds an existing target by comparing the identity object resolved from the service name
        /// and the year. A name not found in the template resolves to null and only matches entries
        /// whose Root is null.
        /// </summary>
        private IServicePara GetServicePara(string Service, int Year)
        {
            return desiredServicespara.Find(delegate(IServicePara ds) { return ds.Root == GetServiceIdentity(Service) && ds.Year == Year; });
        }
        /// <summary>
        /// Creates a target for one service and year carrying only the given score. The other score
        /// is left at whatever DesiredService.ServicePara starts with.
        /// </summary>
        private void AddServicePara(string Service, int Year,string ScoreType, double Score)
        {
            IServicePara ps = new DesiredService.ServicePara(Year, this.GetServiceIdentity(Service));

            if (ScoreType == "Average")
            {
                ps.AvgScore = Score;
            }
            else
            {
                ps.ThresholdScore = Score;
            }
            desiredServicespara.Add(ps);
        }

        /// <summary>
        /// Expands the criteria rows into desiredServicespara. Each row targets one service and
        /// year pair, or several when "All Services" or "All Years" is used, and rows are applied
        /// in grid order so later rows win.
        /// </summary>
        private void CreateDesiredLevel()
        {
            desiredServicespara = new List<IServicePara>();
            foreach (DataRow dataRow in dtCustomInputs.Rows)
            {
                // The four branches cover the combinations of the two markers: specific service
                // and year, one service in every year, every service in one year, and every
                // service in every year. All four use the same merge rule.
                if (dataRow["colServices"].ToString() != "All Services" && dataRow["colYears"].ToString() != "All Years")
                {
                    IServicePara curservice = GetServicePara(dataRow["colServices"].ToString(), int.Parse(dataRow["colYears"].ToString()));
                    if (curservice != null)
                    {
                        // Merge rule: if the target already has a non-zero score of the same type,
                        // it is removed and replaced by a new entry holding only the new score.
                        // Otherwise the score is set on the existing entry. Example for Roads in
                        // 2020: Average 3 then Threshold 4 gives Avg 3 and Threshold 4. A further
                        // Average 5 replaces the entry, giving Avg 5 and Threshold 0.
                        if ((dataRow["colScore"].ToString() == "Average" && curservice.AvgScore > 0)
                            || (dataRow["colScore"].ToString() == "Threshold" && curservice.ThresholdScore > 0))
                        {
                            desiredServicespara.Remove(curservice);
                            AddServicePara(dataRow["colServices"].ToString(), int.Parse(dataRow["colYears"].ToString()),dataRow["colScore"].ToString(),double.Parse(dataRow["colScoreVal"].ToString()));
                        }
                        else
                        {
                            if (dataRow["colScore"].ToString() == "Average")
                                curservice.AvgScore = double.Parse(dataRow["colScoreVal"].ToString());
                            else
                                curservice.ThresholdScore = double.Parse(dataRow["colScoreVal"].ToString());
                        }
                    }
                    else
                    {
                        AddServicePara(dataRow["colServices"].ToString(), int.Parse(dataRow["colYears"].ToString()), dataRow["colScore"].ToString(), double.Parse(dataRow["colScoreVal"].ToString()));
                    }
                }
                else if (dataRow["colServices"].ToString() != "All Services" && dataRow["colYears"].ToString() == "All Years")
                {
                    // One service across every analysis year of the simulation; the merge rule is
                    // applied per year.
                    foreach (IAnalysisYear year in _presenter.DataStore.Simulation.AnalysisYears)
                    {
                        IServicePara curservice = GetServicePara(dataRow["colServices"].ToString(), year.Year);
                        if (curservice != null)
                        {
                            if ((dataRow["colScore"].ToString() == "Average" && curservice.AvgScore > 0)
                                || (dataRow["colScore"].ToString() == "Threshold" && curservice.ThresholdScore > 0))
                            {
                                desiredServicespara.Remove(curservice);
                                AddServicePara(dataRow["colServices"].ToString(), year.Year, dataRow["colScore"].ToString(), double.Parse(dataRow["colScoreVal"].ToString()));
                            }
                            else
                            {
                                if (dataRow["colScore"].ToString() == "Average")
                                    curservice.AvgScore = double.Parse(dataRow["colScoreVal"].ToString());
                                else
                                    curservice.ThresholdScore = double.Parse(dataRow["colScoreVal"].ToString());
                            }
                        }
                        else
                        {
                            AddServicePara(dataRow["colServices"].ToString(), year.Year, dataRow["colScore"].ToString(), double.Parse(dataRow["colScoreVal"].ToString()));
                        }
                    }
                }
                else if (dataRow["colServices"].ToString() == "All Services" && dataRow["colYears"].ToString() != "All Years")
                {
                    // Every template service in the row's single year.
                    foreach (IServiceIdentity serviceIdentity in _presenter.DataStore.Simulation.Template.ServiceIdentities)
                    {
                        IServicePara curservice = GetServicePara(serviceIdentity.ShortDescription, int.Parse(dataRow["colYears"].ToString()));
                        if (curservice != null)
                        {
                            if ((dataRow["colScore"].ToString() == "Average" && curservice.AvgScore > 0)
                                || (dataRow["colScore"].ToString() == "Threshold" && curservice.ThresholdScore > 0))
                            {
                                desiredServicespara.Remove(curservice);
                                AddServicePara(serviceIdentity.ShortDescription, int.Parse(dataRow["colYears"].ToString()), dataRow["colScore"].ToString(), double.Parse(dataRow["colScoreVal"].ToString()));
                            }
                            else
                            {
                                if (dataRow["colScore"].ToString() == "Average")
                                    curservice.AvgScore = double.Parse(dataRow["colScoreVal"].ToString());
                                else
                                    curservice.ThresholdScore = double.Parse(dataRow["colScoreVal"].ToString());
                            }
                        }
                        else
                        {
                            AddServicePara(serviceIdentity.ShortDescription, int.Parse(dataRow["colYears"].ToString()), dataRow["colScore"].ToString(), double.Parse(dataRow["colScoreVal"].ToString()));
                        }
                    }
                }
                else if (dataRow["colServices"].ToString() == "All Services" && dataRow["colYears"].ToString() == "All Years")
                {
                    // The cross product of every template service and every analysis year, each
                    // merged with the same rule.
                    foreach (IServiceIdentity serviceIdentity in _presenter.DataStore.Simulation.Template.ServiceIdentities)
                        foreach (IAnalysisYear year in _presenter.DataStore.Simulation.AnalysisYears)
                        {
                            IServicePara curservice = GetServicePara(serviceIdentity.ShortDescription, year.Year);
                            if (curservice != null)
                            {
                                if ((dataRow["colScore"].ToString() == "Average" && curservice.AvgScore > 0)
                                    || (dataRow["colScore"].ToString() == "Threshold" && curservice.ThresholdScore > 0))
                                {
                                    desiredServicespara.Remove(curservice);
                                    AddServicePara(serviceIdentity.ShortDescription, year.Year, dataRow["colScore"].ToString(), double.Parse(dataRow["colScoreVal"].ToString()));
                                }
                                else
                                {
                                    if (dataRow["colScore"].ToString() == "Average")
                                        curservice.AvgScore = double.Parse(dataRow["colScoreVal"].ToString());
                                    else
                                        curservice.ThresholdScore = double.Parse(dataRow["colScoreVal"].ToString());
                                }
                            }
                            else
                            {
                                AddServicePara(serviceIdentity.ShortDescription, year.Year, dataRow["colScore"].ToString(), double.Parse(dataRow["colScoreVal"].ToString()));
                            }
                        }



                }
            }


        }

        /// <summary>
        /// Copies the expanded targets, ordered by year, into a display table for the service view
        /// page.
        /// </summary>
        private void AddDesiredDServices()
        {
            DataTable dt = this.Desired_CreateDataTable();
            foreach (IServicePara para in desiredServicespara.OrderBy(ds=> ds.Year))
            {
                DataRow row = dt.NewRow();

                row["Year"] = para.Year;
                row["Name"] = para.Name;
                row["AvgScore"] = para.AvgScore;
                row["ThresholdScore"] = para.ThresholdScore;

                dt.Rows.Add(row);
            }

            serviceView.BindingSource_DesiredService = dt;
        }

        /// <summary>
        /// Typed columns, unlike the criteria table, so the view receives numeric years and scores.
        /// </summary>
        private System.Data.DataTable Desired_CreateDataTable()
		{
			DataTable _table = new DataTable
			   {
                   Columns =
                   {
                       {"Year", typeof (int)},
                       {"Name", typeof (string)},
                       {"AvgScore", typeof (double)},
                       {"ThresholdScore", typeof (double)}
                   }
               };

			return _table;
		}

        /// <summary>
        /// Fills every template service and analysis year pair that has no target yet with an
        /// Average score of 0, so the result covers the full grid. For example, 3 services and 2
        /// years always give 6 entries. It has to run after CreateDesiredLevel, because it only
        /// fills gaps.
        /// </summary>
        private void AddMissingRows()
        {
            foreach (IServiceIdentity serviceIdentity in _presenter.DataStore.Simulation.Template.ServiceIdentities)
                foreach (IAnalysisYear year in _presenter.DataStore.Simulation.AnalysisYears)
                {
                    if (GetServicePara(serviceIdentity.ShortDescription, year.Year) ==null)
                    {
                        AddServicePara(serviceIdentity.ShortDescription, year.Year, "Average", 0);
                    }
                }
        }

        /// <summary>
        /// Linear search over the template's identities by ShortDescription; returns the first
        /// match, or null when none has that text.
        /// </summary>
        private IServiceIdentity GetServiceIdentity(string ServiceDescription)
        {
            foreach (IServiceIdentity si in _presenter.DataStore.Simulation.Template.ServiceIdentities)
            {
                if (si.ShortDescription == ServiceDescription)
                    return si;
            }
            return null;
        }
        /// <summary>
        /// Runs the work for the page the wizard is moving to, and only on forward moves, so going
        /// back never reloads or recomputes anything.
        /// </summary>
        private void wizardControl_Optimization_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            // Moving to the budget page makes sure the criteria table exists before the year
            // loaders clear and refill it. It then loads years either for a new preset or from the
            // selected existing one.
            if (e.Page == wizardPage_Budget)
            {
                if(e.Direction == Direction.Forward)
                {
                    //Set input table
                    CreateInputTable();

                    //Load Desired Services
                    if (this.preset1.GetPresetType == PresetType.NEW)
                        LoadYear_NewPreset();
                    else
                    {
                        // With no stored presets, the move is cancelled without a message.
                        if (_presenter.DataStore.OptimisationPresets.Count() <= 0)
                        {
                            e.Cancel = true;
                            return;
                        }
                        else if (_presenter.DataStore.OptimisationPresets.Where(x => x.Oid == preset1.GetSelectedPreset.presetid).FirstOrDefault().OptimisationPreYearPresets.Count() != _presenter.DataStore.Simulation.AnalysisYears.Count())
                        {
                            // An existing preset can only be used when its number of stored years
                            // equals the number of analysis years in the simulation.
                            System.Windows.Forms.MessageBox.Show("Existing preset year does not match with current simulation year. Can't proceed with this preset.", "Invalid Preset", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            e.Cancel = true;
                        }
                        else
                        {
                            
                            LoadYear_ExistingPreset();
                        }

                    }
                    // The budget control receives the current simulation after its year list has
                    // been set.
                    yearlyBudget.Simulation = _presenter.DataStore.Simulation;
                }

            }

            // Moving to the criteria page fills the score type and service lookups.
            if (e.Page == wizardPage_ServiceCriteria)
            {
                if (e.Direction == Direction.Forward)
                {
                    //Set Dropdown
                    LoadScoreType();

                    // Load Services Template
                    LoadServices();
                }

            }

            // Moving to the service view page validates the criteria and then builds the targets
            // in a fixed order. The order is: expand rows, fill missing pairs, show them, then
            // attach them and the budgets to the per-year entries.
            if (e.Page == wizardPage_ServiceView)
            {
                if (e.Direction == Direction.Forward)
                {
                    // Invalid criteria keep the user on the criteria page, and nothing is
                    // recomputed.
                    if (!Validate_Criteria())
                    {
                        e.Cancel = true;
                        return;
                    }

                    //Create Criteria
                    CreateDesiredLevel();

                    //AddMissing rows
                    AddMissingRows();

                    // Desired Service
                    AddDesiredDServices();

                    CreateDesiredServices();
                }

            }

            // Moving to the result page replaces the data store's desired services with the
            // per-year entries and runs the optimisation, then shows the result.
            if (e.Page == wizardPage_Result)
            {
                if (e.Direction == Direction.Forward) {
                    CopyButtonCommand copyCommand = null;
                    try
                    {
                        // The store is cleared first so entries from an earlier run are not passed
                        // along with the new ones.
                        _presenter.DataStore.Clear();
                        _presenter.DataStore.AddDesiredServices(desiredServices);
                        _presenter.RunOptimization(curServiceName);
                    }

                    catch (OptimizationAnalysisTask.SolutionNotFoundException _ex)
                    {
                        // When no solution is found, the message is shown and the result view is
                        // not refreshed.
                        XtraMessageBoxHelper xtraMsgbox = new XtraMessageBoxHelper(MessageBoxButtonTypes.OK);
                        xtraMsgbox.LoadData(_ex.Message);
                        xtraMsgbox.Show();
                        return;
                    }

                    catch (AnalysisStrategyException ex)
                    {
                        // Several inner messages are shown as a list with a copy command; a single
                        // one is shown with the exception itself. This branch does not return, so
                        // the result view still runs.
                        List<string> innerMessages = ex.MessageList;
                        if (innerMessages.Count > 1)
                        {
                            copyCommand = new CopyButtonCommand() { CopyText = innerMessages };
                            copyCommand.OnCopyButtonClicked += btnCopy_OnButtonClicked;
                            GlobalMessageBox.Show("Fail to generate the report.", innerMessages, copyCommand);
                        }
                        else
                        {
                            GlobalMessageBox.Show("Fail to generate the report.", ex);
                        }
                    }
                    catch (Exception _ex)
                    {
                        GlobalMessageBox.Show("Fail to run the analysis.", _ex);
                        return;
                    }
                    finally
                    {
                        // The copy command is unhooked and disposed once the message call has
                        // returned, whichever path was taken.
                        if (copyCommand != null)
                        {
                            copyCommand.OnCopyButtonClicked -= btnCopy_OnButtonClicked;
                            copyCommand.Dispose();
                            copyCommand = null;
                        }
                    }

                    viewOptimizationResult_sf();
                }

            }


        }

        /// <summary>
        /// Copies the reasons to the clipboard, one per line. Clipboard.SetText rejects empty text,
        /// so null or empty input is skipped. It always returns true.
        /// </summary>
        protected bool btnCopy_OnButtonClicked(IEnumerable<string> reasons)
        {
            if (reasons != null && reasons.Any())
            {
                Clipboard.SetText(string.Join("\n",reasons));
            }
            return true;
        }


        /// <summary>
        /// Links the budgets and targets to the per-year entries that go to the data store. It runs
        /// after the three steps before it, which build desiredServicespara.
        /// </summary>
        private void CreateDesiredServices()
        {
            // Each year's MaximumBudget is taken from the entry with the same year in the budget
            // control's list.
            foreach (IDesiredService service in desiredServices)
                service.MaximumBudget = yearlyBudget.BindingSource_YearlyBudget.Where(x => x.Year == service.Year).FirstOrDefault().MaximumBudget;

            // Each analysis year's targets are cleared before attaching, so revisiting this page
            // rebuilds the list instead of adding to it.
            foreach (IAnalysisYear year in _presenter.DataStore.Simulation.AnalysisYears)
                desiredServices.Where(x => x.Year == year.Year).FirstOrDefault().ClearServicePara();

            // Each target is attached to the per-year entry whose year equals its own.
            foreach (IServicePara servicepara in desiredServicespara)
                desiredServices.Where(x => x.Year == servicepara.Year).FirstOrDefault().AddServicePara(servicepara);
            
        }

        /// <summary>
        /// Hands the result control, the store's desired services and the raw criteria table to the
        /// presenter. Any failure is reported in a message box instead of propagating out of the
        /// page change.
        /// </summary>
        private void viewOptimizationResult_sf()
        {

            try
            {
                _presenter.ShowResult(optimizationResultForm1, _presenter.DataStore.DesiredServices,dtCustomInputs);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to view optimisation result.", ex);
            }
        }
    }
}
