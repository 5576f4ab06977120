/*
 * Fills the base repository at construction with one factory per report type, so a new instance
 * can create the control, build the data and load the data for each of the eighteen types
 * registered here. Registration goes into a Dictionary, so listing a type twice throws
 * ArgumentException when the constructor runs. A type not listed here throws KeyNotFoundException
 * when it is looked up in the base methods. Adding a report only needs one Register line with its
 * factory.
 */
using Lorleno.Client.MyPredictor.Report.AggragationReport.SubReports;
using Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports;
using Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports;
using Lorleno.Client.MyPredictor.Report.ExportReport;

namespace Lorleno.Client.MyPredictor.Report
{
    public class PredefinedReportRepository : ReportRepository
    {
        /// <summary>
        /// Each factory created here is shared by every call made for its type through this
        /// repository instance.
        /// </summary>
        public PredefinedReportRepository()
        {
            Register(ReportType.BUDGET_AGGRAGATION, new BudgetAggregationReportFactory());
            Register(ReportType.COMPARATIVE_ANALYSIS, new ComparativeAnalysisReportFactory());
            Register(ReportType.BUDGET_DISTRIBUTION_COMPARISON, new BudgetDistributionComparisonReportFactory());
            Register(ReportType.NET_PRESENT_COMPARISON, new NetPresentComparisonReportFactory());
            Register(ReportType.SERVICE_LEVEL_COMPARISON, new ServiceLevelComparisonReportFactory());
            Register(ReportType.YEAR_COMPARISON, new CostByYearReportFactory());
            Register(ReportType.COMMUNITY_CONSULTATION, new CommunityConsultationFactory());
            Register(ReportType.BENEFIT_COST_COMPARISION, new BenefitCostReportFactory());
            Register(ReportType.RISK_COMPARISION, new RiskComparisonReportFactory());
            Register(ReportType.BACKLOG, new BacklogFundingReportFactory());
            Register(ReportType.FUNDING_DISTRIBUTION_ANALYSIS, new GeneralFundingReportFactory());
            Register(ReportType.FUNDING_PROFILE_ANALYSIS, new LifeCycleFundingProfileReportFactory());
            Register(ReportType.SERVICE_LEVEL_ANALYSIS, new ServiceLevelReportFactory());
            Register(ReportType.RISK_ANALYSIS, new RiskAnalysisReportFactory());
            Register(ReportType.WORKS_PROGRAM_EXPORT, new WorkProgramReportFactory());
            // Export types are registered through the same factory interface as the interactive
            // reports.
            Register(ReportType.SIMULATION_EXPORT, new SimulationExportFactory());
            Register(ReportType.BI_TEMPLATE_EXPORT, new BiTemplateExportFactory());
            Register(ReportType.CUSTOM_PIVOT_REPORT, new CustomPivotReportFactory());
        }
    }
}
