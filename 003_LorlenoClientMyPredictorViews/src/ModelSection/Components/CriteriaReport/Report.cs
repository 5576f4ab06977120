/*
 * Builds the printable layout in code by stacking one label per line instead of using designed
 * controls. The constructor adds the header and detail bands and puts the title in the header.
 * CreateDocument reads DataSource as a DataSetMatrix, adds the portfolio and model line, then
 * walks treatments, their situations and each situation's criteria into the detail band. Rows are
 * joined by matching their Oid values.
 */
namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.CriteriaReport
{
    using System.Drawing;
    using System.Linq;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// The printable treatment criteria report over a DataSetMatrix: portfolio and model, then per
    /// treatment its situations with one line per service and treatment filter criterion, one mark
    /// per state (N/A, 0 to 5, end of life).
    /// </summary>
    public class Report : XtraReport
    {
        private readonly ReportHeaderBand ReportHeader = new ReportHeaderBand();
        private readonly DetailBand Detail = new DetailBand();

        public Report()
        {
            Bands.AddRange(new Band[] { ReportHeader, Detail });
            AddLine(ReportHeader, "Treatment Criteria");
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            var data = (DataSetMatrix)DataSource;
            // Single requires exactly one General row; an empty General table, or one with more
            // rows, throws.
            var general = data.General.Rows.Cast<DataSetMatrix.GeneralRow>().Single();
            AddLine(ReportHeader, general.PortfolioName + " - " + general.ModelName);
            foreach (DataSetMatrix.TreatmentRow treatment in data.Treatment.Rows)
            {
                AddLine(Detail, treatment.TreatmentName);
                // Situations are picked by TreatmentOid in table order. A treatment with no
                // situations prints only its name line.
                foreach (var situation in data.Situation.Rows.Cast<DataSetMatrix.SituationRow>().Where(s => s.TreatmentOid == treatment.TreatmentOid))
                {
                    AddLine(Detail, "  " + situation.SituationName);
                    // Service rows come before treatment filter rows, and both are read through
                    // CriteriaRow.
                    var criteria = data.Service.Rows.Cast<DataSetMatrix.CriteriaRow>().Concat(data.TreatmentFilter.Rows.Cast<DataSetMatrix.CriteriaRow>());
                    // Each line shows the marks in the order N/A, 0, 1, 2, 3, 4, 5, end of life,
                    // whatever the column order in the table.
                    foreach (var row in criteria.Where(c => c.SituationOid == situation.SituationOid))
                        AddLine(Detail, string.Format("    {0}: [{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}]", row.IdentityName,
                            row.ScoreNa, row.Score0, row.Score1, row.Score2, row.Score3, row.Score4, row.Score5, row.ScoreEoF));
                }
            }
        }

        private void AddLine(Band band, string text)
        {
            // Each label goes at the band's current height, and the band then grows by 20. A band
            // at height h gets its next label at y = h, and after three lines it is h + 60 tall.
            var label = new XRLabel { Text = text, Location = new Point(0, band.Height), Size = new Size(650, 20) };
            band.Controls.Add(label);
            band.Height += label.Size.Height;
        }
    }
}
