/*
 * Moves simulation data into an MCDM model. FillModel resets the model and copies the simulation
 * name, id, asset category and one treatment per template treatment identity. ApplyResult then
 * rebuilds the project list from an analysis result, matching each treated asset to a model
 * treatment by short description. FillModel must run first so that the treatment names ApplyResult
 * looks up already exist.
 */
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Data.Entity;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Toolkit
{
    public class McdmDataHelper
    {
        /// <summary>
        /// Clears projects and treatments first, so calling it again replaces the model's contents
        /// and does not append to them.
        /// </summary>
        public void FillModel(ISimulation sim, IMcdmModel model)
        {
            model.ClearProjects();
            model.ClearTreatments();
            model.SimulationName = sim.ShortDescription;
            model.SimulationOid = sim.Oid;
            model.AssetCategory = sim.Template.AssetCategoryLabel;
            foreach (ITreatmentIdentity identity in sim.Template.TreatmentIdentities)
            {
                IMcdmTreatmentIdentity treatment = model.AddTreatment();
                fillTreatmentIdentity(identity, treatment);
            }
        }

        private void fillTreatmentIdentity(ITreatmentIdentity identity, IMcdmTreatmentIdentity treatment)
        {
            treatment.Hierarchy = identity.Hierarchy;
            treatment.ShortDescription = identity.ShortDescription;
            treatment.LongDescription = identity.LongDescription;
            treatment.TreatmentOid = identity.Oid;
        }

        /// <summary>
        /// Makes one project per asset per year the asset is treated. For example, an asset treated
        /// in two analysis years gives two records with different Year values. Assets with no
        /// treatment in a year get no record for that year.
        /// </summary>
        public void ApplyResult(ISimulation sim, IAnalysisResult result, IMcdmModel model)
        {
            // ToDictionary throws ArgumentException if two model treatments share a short
            // description.
            var treatments = model.Treatments.ToDictionary(o => o.ShortDescription);
            var lorlenoData = new LorlenoData(sim.Data.LorlenoData);
            model.ClearProjects();
            foreach (IAnalysisYear year in result.Years)
            {
                // Keyed by asset id, so a year listing the same asset twice throws
                // ArgumentException.
                var treatmentsDict = year.Treatments.ToDictionary(o => o.UniqueAssetId);
                foreach (IAssetEntity entity in lorlenoData)
                {
                    if (treatmentsDict.ContainsKey(entity.UniqueAssetId))
                    {
                        IAnalysisAssetTreatment analysisTreatment = treatmentsDict[entity.UniqueAssetId];

                        // Throws KeyNotFoundException when the analysis names a treatment that has
                        // no model treatment with that short description.
                        IMcdmTreatmentIdentity mcdmTreatment = treatments[analysisTreatment.TreatmentName];
                        
                        IMcdmProjectRecord mcdmProject = model.AddProject();
                        mcdmProject.UniqueAssetId = entity.UniqueAssetId;
                        mcdmProject.AssetName = entity.AssetName;
                        mcdmProject.Treatment = mcdmTreatment;
                        mcdmProject.Year = (int)year.Year;
                        mcdmProject.TreatmentCost = analysisTreatment.Cost;
                    }
                }
            }
        }
    }
}
