/*
 * Drives the group report section. GenerateReport turns the selected display records into a
 * ReportRecord: it runs analysis only for records without a cached Result and builds the data by
 * one of three paths. ShowReport routes that record by category into a report window, an export
 * dialog or a repository-built control. OnViewSet must run first, because it creates the
 * processor, repository, register and strategy that every other member uses. OnCloseView closes
 * all registered report windows and disposes the processor.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Toolkit.ExtensionFunctions;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Component.UIControls;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Interface;
using Lorleno.Client.MyPredictor.Report;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Report.ExportReport;
using Lorleno.Client.MyPredictor.Report.StaticReports;
using Lorleno.Client.MyPredictor.Report.TreatmentSummaryReport;
using Lorleno.Client.MyPredictor.Views.Components;
using Lorleno.Client.MyPredictor.Views.ReportView.Components;
using Lorleno.Client.MyPredictor.Views.ReportView.Components.ComparativeAnalysis;
using Lorleno.Client.MyPredictor.Views.ReportView.Components.ExportSettings;
using Lorleno.Client.MyPredictor.Views.ReportView.Components.PricingForm;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Extension;
using DevExpress.XtraReports.UI;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    public class GroupReportPresenter : BaseSectionPresenter<IGroupReport>
    {
        #region properties
        private PredefinedReportRepository _repository;
        /// <summary>
        /// One data access processor is created in OnViewSet, shared by model reloads and report
        /// generation, and disposed in OnCloseView.
        /// </summary>
        private IMyPredictorDataAccessProcessor _processor;
        
        /// <summary>
        /// Report windows opened by ShowReport are registered here, and OnCloseView closes every
        /// one of them.
        /// </summary>
        private ReportHelperRegister _register;
        private ReportStrategy _strategy;
        /// <summary>
        /// Overwritten for each record when the report type needs it, so it ends up holding the
        /// last record's template type identities.
        /// </summary>
        private List<ITypeIdentity> _treatmentFilters;

        /// <summary>
        /// A plain cast: it throws if SectionData holds anything other than a GroupReportModelBase,
        /// and it yields null before any data has been set.
        /// </summary>
        public GroupReportModelBase DataStore
        {
            get
            {
                return (GroupReportModelBase)SectionData;
            }
        }

        /// <summary>
        /// Assigning section data at once reloads the model through _processor, so OnViewSet must
        /// already have run. The processor cache is cleared afterwards.
        /// </summary>
        public override object SectionData
        {
            set
            {
                base.SectionData = value;
                DataStore.Reload(_processor);
                _processor.ClearCache();
            }
        }

        #endregion properties

        public bool BIExportEnabled()
        {
            return HasPBIExportLicense;
        }

        #region overridden methods

        protected override void OnViewSet()
        {
            base.OnViewSet();
            _repository = new PredefinedReportRepository();
            // Lets _repository create and load comparative aggregation controls in ShowReport.
            _repository.Register(ComparativeAggregationFactory.ComparativeAggregation, new ComparativeAggregationFactory());
            _register = new ReportHelperRegister();

            var dataComponentFacade = MainContainer.Instance.Services.Get<IDataComponentFacade>();
            _processor = dataComponentFacade.CreateDataAccessProcessor();

            _strategy = new ReportStrategy();

            ReadLicenceFeatures();
        }

        public override void OnCloseView()
        {
            // Iterates over a snapshot so the register can change while helpers close. If any
            // helper is still registered afterwards, a CException is thrown before the processor
            // is disposed.
            foreach (var item in _register.ReportHelpers.ToArray())
            {
                item.CloseAndDispose();
            }

            if (_register.ReportHelpers.Count() > 0)
                throw new CException("Reports were not fully released.");

            if (_processor != null)
            {
                _processor.Dispose();
                _processor = null;
            }
            
            base.OnCloseView();
        }

        #endregion overridden methods

        /// <summary>
        /// Runs one GroupAnalysisTask over the root simulations of all records and copies each
        /// result back by the root's Oid. A record with no entry in the result keeps its current
        /// Result. Returns false only when the task yields no result at all, and GenerateReport
        /// then returns null.
        /// </summary>
        private bool runSimulations(IEnumerable<GroupRecord> records)
        {
            var task = new GroupAnalysisTask(records.Select(o => o.Root));
            task.DoWork();
            var dataResult = task.Result;
            if (dataResult == null)
                return false;

            foreach (var record in records)
            {
                var oid = record.Root.Oid;
                if (dataResult.ContainsKey(oid))
                {
                    record.Result = dataResult[oid];
                }
            }

            return true;
        }

        /// <summary>
        /// Static records expect Data to be the object array from generateSimpleReportData, and
        /// export records expect ExportData.
        /// </summary>
        public void ShowReport(ReportRecord record)
        {
            GlobalLogger.WriteInfo(string.Format("myPredictor Showing Report : {0} - {1}", record.Type, record.ReportName));
            if (record.Type.Category == ReportCategory.Static)
            {
                var report = createSimpleReport(record);
                var helper = new XtraReportHelperPlus(record.ReportName, report, _register);
                helper.ShowReport();
            }
            else if (record.Type.Category == ReportCategory.Export)
            {
                var data = (ExportData)record.Data;
                // The export file name is the type and the data set name joined, for example type
                // T and set S give "T - S", made valid as a filename.
                var fileName = (record.Type + " - " + data.DataSetName).ValidFilename();

                // BI template exports go to BIResult, which names its file from the chosen BI tool
                // instead; every other export uses the yearly export dialog.
                if (record.Type == ReportType.BI_TEMPLATE_EXPORT)
                {
                    BIResult(data);
                }
                else
                {
                    ExportYearlyResult(data, fileName, record.Type.ToString());
                }
                GC.Collect();
            }
            else
            {
                // Every other category is built by the repository: it creates a control for the
                // type, loads the record's data into it, and hosts it in a helper tied to
                // _register.
                var control = _repository.CreateReport(record.Type);
                _repository.LoadData(record.Type, control, record.Data);
                var helper = new ReportHelperPlus(record.ReportName, control, _register);
                helper.ShowReport();
            }
        }

        /// <summary>
        /// Returns null when analysis fails or a dialog is cancelled. The finally block clears the
        /// processor cache whether the method returns normally, returns null or throws.
        /// </summary>
        public ReportRecord GenerateReport(ReportType type, string reportName, IEnumerable<GroupRecordDisplay> records, SimulationMode simulationMode)
        {
            var items = new List<GroupRecord>();
            var toBeAnalysised = new List<GroupRecord>();
            try
            {
                // For example, in a non-full mode "Summary" becomes "Summary - SAMPLE RUN".
                if (simulationMode != SimulationMode.Full)
                    reportName += " - SAMPLE RUN";
                
                foreach (var item in records)
                {
                    // Each simulation is reloaded by Oid and set to the requested mode. First()
                    // throws if the Oid no longer matches a simulation.
                    var simulation = _processor.Load<ISimulation>(string.Format("Oid = '{0}'", item.SimulationOid)).First();
                    simulation.SimulationMode = simulationMode;
                    var record = new GroupRecord(simulation);
                    // A cached Result from the display record is reused; only records without one
                    // are queued for analysis.
                    record.Result = item.Result;
                    items.Add(record);
                    if (record.Result == null)
                        toBeAnalysised.Add(record);
                    if(IsTreatmentFilterListRequired(type))
                    {
                        _treatmentFilters = simulation.Template.TypeIdentities.ToList();
                    }
                }

                // When the strategy says a type needs no analysis, items reach the builders with
                // whatever Result they already had, possibly null.
                if (_strategy.IsNeedAnalysis(type))
                {
                    if (!runSimulations(toBeAnalysised))
                        return null;

                    // Results are written back to the display records only when caching is on and
                    // the run was full, so sample-run results never become cached. ToDictionary
                    // throws if two selected records share a SimulationOid.
                    if (IsEnableReportCache && simulationMode == SimulationMode.Full)
                    {
                        var dic = records.ToDictionary(o => o.SimulationOid);
                        foreach (var record in toBeAnalysised)
                        {
                            var oid = record.Root.Oid;
                            dic[oid].Result = record.Result;
                        }
                    }
                }
                GC.Collect();

                // Comparative aggregation is built by a new factory over all items and skips the
                // category checks below.
                if (type.Equals(ComparativeAggregationFactory.ComparativeAggregation))
                {
                    var factory = new ComparativeAggregationFactory();
                    var data = factory.CreateData(base.WorkItem, MainContainer.Instance, items.Cast<IGroupRecord>());
                    var reportRecord = new ReportRecord(reportName, type, data);
                    return reportRecord;
                }

                // Static reports use only the first record, and First() throws on an empty
                // selection. The data set is loaded first, and then the user's options are
                // gathered.
                if (type.Category == ReportCategory.Static)
                {
                    var record = items.First();
                    //a task to load XtraReport
                    var task = new LoadXtraReportTask(record, type);
                    task.DoWork();
                    var data = generateSimpleReportData(type, record, task.Result);
                    if (data == null)
                        return null; //open dialog cancel.
                    return new ReportRecord(reportName, type, data);
                }
                else
                {
                    // Every other type is loaded by LoadReportTask over all items. A null task
                    // result aborts with null.
                    var task = new LoadReportTask(type, _repository, items, HasEnvironmentalParamLicense);
                    task.DoWork();
                    if (task.Result == null)
                        return null;
                    var record = new ReportRecord(reportName, type, task.Result);
                    return record;
                }
            }
            finally
            {
                _processor.ClearCache();
            }
        }

        /// <summary>
        /// These are the report types that capture the template's treatment type identities into
        /// _treatmentFilters.
        /// </summary>
        private bool IsTreatmentFilterListRequired(ReportType type)
        {
            return type.Equals(ReportType.SIMULATION_EXPORT) ||
                    type.Equals(ReportType.WORKS_PROGRAM_EXPORT) ||
                    type.Equals(ReportType.CUSTOM_PIVOT_REPORT) ||
                    type.Equals(ReportType.BI_TEMPLATE_EXPORT);
        }

        /// <summary>
        /// Unpacks the array built by generateSimpleReportData, so the indexes must match its
        /// order: pricing expects name, options and data set, and works prioritisation expects name
        /// and data set. Any other type throws CNoMatchException.
        /// </summary>
        private XtraReport createSimpleReport(ReportRecord record)
        {
            var type = record.Type;
            var data = (object[])record.Data;
            XtraReport report = null;
            if (type.Equals(ReportType.ANNUITY_PRICING))
            {
                report = new PricingReport((string)data[0], (PricingReportOptions)data[1], (DataSet)data[2], HasEnvironmentalParamLicense);
            }
            else if (type.Equals(ReportType.WORKS_PRIORITISATION))
            {
                report = new TreatmentSummaryReport((string)data[0], (DataSet)data[1]);
            }
            else
            {
                throw new CNoMatchException("Report type");
            }
            return report;
        }

        //processing user input parameter
        private object[] generateSimpleReportData(ReportType type, GroupRecord record, DataSet ds)
        {
            var recordName = record.Root.ShortDescription;
            if (type.Equals(ReportType.ANNUITY_PRICING))
            {
                var options = new PricingReportOptions();
                var view = new PricingForm();
                view.LoadData(new PricingFormModel());
                var helper = new PricingFormHelper(view);
                helper.Show();
                if (helper.IsOk())
                {
                    fillPricingOptions(options, view.Result);
                    var inputData = new object[] { recordName, options, ds };
                    return inputData;
                }
                return null;
            }
            else if (type.Equals(ReportType.WORKS_PRIORITISATION))
            {
                var inputData = new object[] { recordName, ds };
                return inputData;
            }
            throw new CNoMatchException("Report Type");
        }

        /// <summary>
        /// Copies the form's values field by field; ExternalLoanTerm is taken from the form's
        /// ExternalLoadTerm property.
        /// </summary>
        private void fillPricingOptions(PricingReportOptions options, PricingFormModel result)
        {
            options.AnnualOperation = result.AnnualOperation;
            options.ExternalLoan = result.ExternalLoan;
            options.ExternalLoanTerm = result.ExternalLoadTerm;
            options.InternalFunding = result.InternalFunding;
            options.InternalFundingPeriod = result.InternalFundingPeriod;
            options.TotalProperties = result.TotalProperties;
        }

    
        /// <summary>
        /// Asks the user for export filters, then runs ExportTask with the chosen maximum year,
        /// columns and treatment-only flag. The columns are taken before the ExportData is
        /// disposed. Nothing is saved when the dialog is cancelled, or when the rows or the columns
        /// come back empty.
        /// </summary>
        private void ExportYearlyResult(ExportData ds, string fileName, string ReportName)
        {
            var view = new ExportFilterSettings(ds);
            view.LoadData(new ExportSettingsModel());
            var helper = new ExportFilterSettingsHelper(view, ReportName);
            helper.Show();

            if (helper.IsOk())
            {
                var rt = view.Result;
                var task = new ExportTask(ds, rt.MaxYear, rt.SelectedColumns, rt.TreatmentOnly);
                task.DoWork();
                var exportRows = task.Result;
                var exportColumns = ds.Columns;
                ds.Dispose();
                GC.Collect();

                if (exportRows == null || exportRows.Count == 0 ||
                    exportColumns == null || exportColumns.Count == 0)
                    return;

                var exportToCsvHelper = new ExportToCsvHelper();
                exportToCsvHelper.PromptSaveDialog(exportColumns, exportRows, rt.filetype, fileName.ValidFilename(), false);
            }
        }

        /// <summary>
        /// Returns at once without the PBI export licence. Only when the user confirms and picks
        /// PowerBI does it go on: GenerateResult builds the filter settings from the defaults
        /// instead of showing the filter dialog. The file name is the tool's description and the
        /// data set name, joined by " - ".
        /// </summary>
        private void BIResult(ExportData ds)
        {
            if (!HasPBIExportLicense)
                return;

            var biToolTemplateExportHelper = new BIToolTemplateExportHelper();
            biToolTemplateExportHelper.Show();
            if (biToolTemplateExportHelper.IsOk() && biToolTemplateExportHelper.Result == BIToolTemplate.PowerBI)
            {
                var view = new ExportFilterSettings(ds);
                view.LoadData(new ExportSettingsModel());
                view.GenerateResult();
                var rt = view.Result;
                var task = new ExportTask(ds, rt.MaxYear, rt.SelectedColumns, rt.TreatmentOnly);
                task.DoWork();
                var exportRows = task.Result;
                var exportColumns = ds.Columns;
                ds.Dispose();
                GC.Collect();

                if (exportRows == null || exportRows.Count == 0 ||
                    exportColumns == null || exportColumns.Count == 0)
                    return;
                var typeDescription = biToolTemplateExportHelper.Result.GetDescription();
                var fileName = typeDescription + " - " + ds.DataSetName;
                var exportToCsvHelper = new ExportToCsvHelper();
                exportToCsvHelper.PromptSaveDialog(exportColumns, exportRows, rt.filetype, fileName.ValidFilename(), true);
            }
        }

        #region message handler

        /// <summary>
        /// Reloads the model and rebuilds the view's simulation list whenever a view is saved,
        /// unless this section's state marks it as coming from another instance.
        /// </summary>
        [EventSubscription(Interface.Constants.EventTopicNames.MPP_VIEW_SAVED)]
        public void UpdateViewer(object sender, EventArgs e)
        {
            if (View.SectionState.IsContain(Lorleno.Common.Component.Sections.SectionState.FromAnotherInstance))
                return;
            DataStore.Reload(_processor);
            View.RebuildSimuationList();
            _processor.ClearCache();
        }

        /// <summary>
        /// Turning caching off drops every cached Result so stale results are not reused; the view
        /// is told the current setting either way.
        /// </summary>
        [EventSubscription(Interface.Constants.EventTopicNames.PREFERENCE_CHANGED)]
        public void OnPreferenceChanged(object sender, EventArgs e)
        {
            if (!IsEnableReportCache)
            {
                foreach (var item in DataStore.SimulationRecords)
                {
                    item.Result = null;
                }
                GC.Collect();
            }
            View.EnalbeReportCache(IsEnableReportCache);
        }

        #endregion
        #region static methods and properties

        /// <summary>
        /// Read from the global configuration on each access, so a preference change takes effect
        /// at once.
        /// </summary>
        public bool IsEnableReportCache
        {
            get
            {
                return Configurations.Instance.IsEnableReportCache;
            }
        }


        /// <summary>
        /// Goes through DataStore, so it throws until SectionData has been set.
        /// </summary>
        public ViewerType ViewerType
        {
            get
            {
                return DataStore.ViewerType;
            }
        }


        #endregion static methods and properties


        /// <summary>
        /// Get next unique report name for the given type.
        /// </summary>
        /// <param name="type">report type</param>
        /// <returns>new unique report name</returns>
        public string GetUniqueReportName(ReportType type)
        {
            return _register.GetUniqueReportName(type);
        }
    }
}
