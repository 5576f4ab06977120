using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor.Data.Manager;

namespace Lorleno.Client.MyPredictor.ProjectExport
{
    /// <summary>
    /// What the project export wizard is given (the open portfolio's data component) and what its
    /// page chooses: the MCDM analysis whose projects are exported and the CSV file they go to.
    /// </summary>
    public class ExportWizardState
    {
        private readonly IDataComponentFacade _dataComponent;

        public ExportWizardState(IDataComponentFacade dataComponent)
        {
            _dataComponent = dataComponent;
            using (var processor = _dataComponent.CreateDataAccessProcessor())
            {
                McdmAnalyses = processor.Load<IMcdmModel>().ToDictionary(m => m.Oid, m => m.ShortDescription);
            }
        }

        /// <summary>
        /// The MCDM analyses of the portfolio, by Oid, with their names.
        /// </summary>
        public IDictionary<Guid, string> McdmAnalyses { get; private set; }

        public Guid McdmAnalysis { get; set; }

        public string FilePath { get; set; }

        public int ExportedCount { get; private set; }

        /// <summary>
        /// Writes one line per project of the chosen analysis: name, asset, treatment, year, cost,
        /// weighted score, then the score of each criterion.
        /// </summary>
        public void Export()
        {
            using (var processor = _dataComponent.CreateDataAccessProcessor())
            {
                IMcdmModel model = processor.Load<IMcdmModel>().First(m => m.Oid == McdmAnalysis);
                var criterias = model.Criterias.ToList();
                var lines = new List<string>();
                lines.Add(csvLine(new[] { "Project Name", "Unique Asset ID", "Asset Name", "Treatment", "Year", "Treatment Cost", "Weighted Score" }
                    .Concat(criterias.Select(c => c.ShortDescription))));
                foreach (IMcdmProjectRecord project in model.Projects)
                {
                    var scores = criterias.Select(c => project.CriteriaRecords.Where(r => r.Criteria == c).Select(r => r.Score.ToString(CultureInfo.InvariantCulture)).FirstOrDefault());
                    lines.Add(csvLine(new[]
                    {
                        project.ProjectName, project.UniqueAssetId, project.AssetName,
                        project.Treatment == null ? string.Empty : project.Treatment.ShortDescription,
                        project.Year.ToString(CultureInfo.InvariantCulture),
                        project.TreatmentCost.ToString(CultureInfo.InvariantCulture),
                        project.WeightedScore.ToString(CultureInfo.InvariantCulture)
                    }.Concat(scores)));
                }
                File.WriteAllLines(FilePath, lines, Encoding.UTF8);
                ExportedCount = lines.Count - 1;
            }
        }

        private static string csvLine(IEnumerable<string> values)
        {
            return string.Join(",", values.Select(v => "\"" + (v ?? string.Empty).Replace("\"", "\"\"") + "\""));
        }
    }
}
