/*
 * Flattens one MCDM project record and its owning model into a read-only row for the aggregation
 * report. The constructor copies the project's fields (name, asset, treatment, cost, score, year)
 * and the model's fields (asset category, short description, simulation name) once, and the
 * private setters keep each row unchanged after that.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView.McdmAggregationReport
{
    /// <summary>
    /// This class will be used to display records in report
    /// </summary>
    public class GroupRecordDisplay : BaseBusinessObject
    {
        public GroupRecordDisplay(IMcdmProjectRecord project, IMcdmModel model)
        {
            ProjectName = project.ProjectName;
            UniqueAssetId = project.UniqueAssetId;
            AssetName = project.AssetName;
            // Only the treatment's short description is kept, so the row holds text rather than
            // the treatment object, and a null Treatment throws here.
            TreatmentName = project.Treatment.ShortDescription;
            TreatmentCost = project.TreatmentCost;
            WeightedScore = project.WeightedScore;
            Year = project.Year;
            // From here on the values come from the model, so every row built for the same model
            // shares these three values.
            AssetCategory = model.AssetCategory;
            McdmName = model.ShortDescription;
            SimulationName = model.SimulationName;
        }

        public string ProjectName { get; private set; }
        public string UniqueAssetId { get; private set; }
        public string AssetName { get; private set; }
        public string TreatmentName { get; private set; }
        public double TreatmentCost { get; private set; }
        public int WeightedScore { get; private set; }
        public int Year { get; private set; }
        public string AssetCategory { get; private set; }
        public string McdmName { get; private set; }
        public string SimulationName { get; private set; }
    }
}
