/*
 * Builds a report in code from three bands: a header with the title and simulation name, one
 * detail line per treatment row of the "Row" table, and a footer with the summed cost. Subclasses
 * call the protected constructor for the header and bands, then add their own lines.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace Lorleno.Client.MyPredictor.Report.TreatmentSummaryReport
{
    /// <summary>
    /// Works prioritisation report: one line per year and treatment of the "Row" table that
    /// ReportManager builds for WORKS_PRIORITISATION, then the total cost of the treatments.
    /// </summary>
    public class TreatmentSummaryReport : XtraReport
    {
        protected readonly ReportHeaderBand ReportHeader = new ReportHeaderBand();
        protected readonly DetailBand Detail = new DetailBand();
        protected readonly PageFooterBand PageFooter = new PageFooterBand();

        public TreatmentSummaryReport(string simulationName, DataSet ds)
            : this("Works Prioritisation", simulationName)
        {
            foreach (DataRow row in ds.Tables["Row"].Rows)
                AddLine(Detail, string.Format("{0}  {1}  {2:C0}", row["result_year"], row["treatment_name"], row["cost"]));
            // An empty table totals 0, and each cost cell must hold a double for the cast to
            // succeed.
            TotalCost = ds.Tables["Row"].Rows.Cast<DataRow>().Sum(o => (double)o["cost"]);
            AddLine(PageFooter, string.Format("Total treatment cost: {0:C0}", TotalCost));
        }

        protected TreatmentSummaryReport(string title, string simulationName)
        {
            Bands.AddRange(new Band[] { ReportHeader, Detail, PageFooter });
            AddLine(ReportHeader, title);
            AddLine(ReportHeader, simulationName);
        }

        public double TotalCost { get; protected set; }

        protected void AddLine(Band band, string text)
        {
            // Each label starts at the band's current height, which then grows by 20, so lines
            // stack downward: the third line sits at y 40.
            var label = new XRLabel { Text = text, Location = new Point(0, band.Height), Size = new Size(650, 20) };
            band.Controls.Add(label);
            band.Height += label.Size.Height;
        }
    }
}
