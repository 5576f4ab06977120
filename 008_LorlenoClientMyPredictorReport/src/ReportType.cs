/*
 * Defines the fixed set of reports the viewer offers, each one a shared ReportType holding a title
 * and a category, along with a table of hint texts keyed by title. There is no equality override,
 * so two instances are equal only when they are the same object. Code that compares reports should
 * therefore use these static fields rather than new instances with the same title.
 */
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Report
{
    /// <summary>
    /// A report the viewer offers: its title (ToString, the key of TooltipInformation and of the
    /// report name) and its category. Each report is one shared instance, compared by reference.
    /// </summary>
    public class ReportType
    {
        /// <summary>
        /// Static fields are initialised in textual order, so these instances already exist when
        /// the TooltipInformation initialiser below reads their Name. Moving the dictionary above
        /// them would make it read null fields and fail.
        /// </summary>
        public static readonly ReportType BUDGET_AGGRAGATION = new ReportType("Budget Aggregation", ReportCategory.GROUPREPORT);
        public static readonly ReportType COMPARATIVE_ANALYSIS = new ReportType("Comparative Analysis", ReportCategory.GROUPREPORT);
        public static readonly ReportType BUDGET_DISTRIBUTION_COMPARISON = new ReportType("Budget Distribution Comparison", ReportCategory.GROUPREPORT);
        public static readonly ReportType NET_PRESENT_COMPARISON = new ReportType("Net Present Comparison", ReportCategory.GROUPREPORT);
        public static readonly ReportType SERVICE_LEVEL_COMPARISON = new ReportType("Service Level Comparison", ReportCategory.GROUPREPORT);
        public static readonly ReportType YEAR_COMPARISON = new ReportType("Cost by Year Comparison", ReportCategory.GROUPREPORT);
        public static readonly ReportType COMMUNITY_CONSULTATION = new ReportType("Community Consultation", ReportCategory.GROUPREPORT);
        public static readonly ReportType BENEFIT_COST_COMPARISION = new ReportType("Benefit Cost Comparison", ReportCategory.GROUPREPORT);
        public static readonly ReportType RISK_COMPARISION = new ReportType("Risk Comparison", ReportCategory.GROUPREPORT);
        public static readonly ReportType BACKLOG = new ReportType("Backlog Funding", ReportCategory.PROJECTREPORT);
        public static readonly ReportType FUNDING_DISTRIBUTION_ANALYSIS = new ReportType("Funding Distribution Analysis", ReportCategory.PROJECTREPORT);
        public static readonly ReportType FUNDING_PROFILE_ANALYSIS = new ReportType("Funding Profile Analysis", ReportCategory.PROJECTREPORT);
        public static readonly ReportType SERVICE_LEVEL_ANALYSIS = new ReportType("Service Level Analysis", ReportCategory.PROJECTREPORT);
        public static readonly ReportType RISK_ANALYSIS = new ReportType("Risk Analysis", ReportCategory.PROJECTREPORT);
        /// <summary>
        /// Every title must be unique: the dictionary initialiser adds each entry with Add, which
        /// throws on a repeated key. That exception would surface as a type initialiser failure the
        /// first time ReportType is used.
        /// </summary>
        public static readonly ReportType WORKS_PROGRAM_EXPORT = new ReportType("Works Program Export", ReportCategory.EXPORT);
        public static readonly ReportType SIMULATION_EXPORT = new ReportType("Simulation Export", ReportCategory.EXPORT);
        public static readonly ReportType BI_TEMPLATE_EXPORT = new ReportType("Simulation Export for BI Analysis", ReportCategory.EXPORT);
        public static readonly ReportType CUSTOM_PIVOT_REPORT = new ReportType("Custom Pivot Report", ReportCategory.OTHERS);
        public static readonly ReportType ANNUITY_PRICING = new ReportType("Annuity Pricing", ReportCategory.Static);
        public static readonly ReportType WORKS_PRIORITISATION = new ReportType("Works Prioritisation", ReportCategory.Static);
        /// <summary>
        /// More... is an entry of its own, with its own hint, in the OTHERS category alongside the
        /// custom pivot report.
        /// </summary>
        public static readonly ReportType MORE_REPORT = new ReportType("More...", ReportCategory.OTHERS);

        /// <summary>
        /// The hint shown for each report in the report list, by title.
        /// </summary>
        public static readonly Dictionary<string, string> TooltipInformation = new Dictionary<string, string>
        {
            { BUDGET_AGGRAGATION.Name, "Budgets of the selected simulations added up by year." },
            { COMPARATIVE_ANALYSIS.Name, "Outcomes of the selected simulations side by side." },
            { BUDGET_DISTRIBUTION_COMPARISON.Name, "How each selected simulation spends its budget across treatments." },
            { NET_PRESENT_COMPARISON.Name, "Net present value of each selected simulation." },
            { SERVICE_LEVEL_COMPARISON.Name, "Service levels of the selected simulations by year." },
            { YEAR_COMPARISON.Name, "Costs of the selected simulations by year." },
            { COMMUNITY_CONSULTATION.Name, "Service outcomes and costs of the selected simulations for consultation." },
            { BENEFIT_COST_COMPARISION.Name, "Benefit against cost of the selected simulations." },
            { RISK_COMPARISION.Name, "Risk of the selected simulations by year." },
            { BACKLOG.Name, "Backlog of works left unfunded by year." },
            { FUNDING_DISTRIBUTION_ANALYSIS.Name, "Funding spent by treatment and year." },
            { FUNDING_PROFILE_ANALYSIS.Name, "Life cycle funding profile of the assets." },
            { SERVICE_LEVEL_ANALYSIS.Name, "Service level of the assets by year." },
            { RISK_ANALYSIS.Name, "Risk of the assets by year." },
            { WORKS_PROGRAM_EXPORT.Name, "The works program of the simulation as a file." },
            { SIMULATION_EXPORT.Name, "Every asset's yearly results as a file." },
            { BI_TEMPLATE_EXPORT.Name, "Yearly results laid out for the BI Analysis template." },
            { CUSTOM_PIVOT_REPORT.Name, "A pivot table and chart of the results you arrange yourself." },
            { ANNUITY_PRICING.Name, "Annuity pricing of the works." },
            { WORKS_PRIORITISATION.Name, "Works in order of priority by year." },
            { MORE_REPORT.Name, "Further reports." },
        };

        /// <summary>
        /// The constructor is public, so further instances can be made. Such an instance never
        /// matches the static fields by reference, but it finds the same hint in TooltipInformation
        /// when its Name is the same.
        /// </summary>
        public ReportType(string name, ReportCategory category)
        {
            Name = name;
            Category = category;
        }

        /// <summary>
        /// Name is set only by the constructor; it is the text ToString returns and the key into
        /// TooltipInformation.
        /// </summary>
        public string Name { get; private set; }
        /// <summary>
        /// The categories used here are GROUPREPORT, PROJECTREPORT, EXPORT, OTHERS and Static.
        /// </summary>
        public ReportCategory Category { get; private set; }

        public override string ToString()
        {
            // Returning the title means a list or combo box that shows these objects without a
            // display member shows each report's title.
            return Name;
        }
    }
}
