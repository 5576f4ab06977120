/*
 * Builds an export object on a background worker, with one entry per analysis year and, within
 * each year, one entry per asset of the simulation's transformed data. For each year it indexes
 * the year's maintenance costs, user costs, condition scores for the chosen service and treatments
 * by asset id, then fills every asset from those lookups. The finished object is returned through
 * the worker result and stored when the worker completes, which is where Result reads it from.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Common.CException;
using Lorleno.Common.Component.ProgressForm;

namespace Lorleno.Client.MyPredictor.OpenSpatial.PageService
{
    public class ExportToOpenSpatialTask : BaseTask
    {
        private readonly IServiceIdentity _service;
        private readonly ISimulation _simulation;
        private readonly IAnalysisResult _analysis;

        public simulation Result
        {
            get { return (simulation)_result; }
        }

        public ExportToOpenSpatialTask(IServiceIdentity serviceIdentity, ISimulation simulation, IAnalysisResult analysis)
        {
            _service = serviceIdentity;
            _simulation = simulation;
            _analysis = analysis;
            _caption = "Exporting OpenSpatial data ...";
        }

        protected override void workerDoWork(DoWorkEventArgs e)
        {
            base.workerDoWork(e);
            // Years are counted once to size the result array; for 3 years, totalYear becomes "3"
            // and result gets 3 slots, filled in loop order.
            int yearCount = _analysis.Years.Count();

            var export = new simulation();
            export.parameter = new simulationParameter();
            export.result = new simulationYear[yearCount];

            simulationParameter parameter = export.parameter;
            parameter.assetCategory = _simulation.Template.AssetCategoryLabel;
            parameter.serviceCriteria = _service.ShortDescription;
            parameter.totalYear = yearCount.ToString();

            string serviceId = _service.ShortDescription;
            simulationYear[] years = export.result;

            var assets = new LorlenoData(_simulation.Data.LorlenoData);
            // Validity is checked before any year is built, so invalid data ends the task with no
            // partial result.
            if (!assets.IsValid)
            {
                throw new CException("The data section of this simulation has no correct transformed data.");
            }

            int yearIndex = 0;
            foreach (IAnalysisYear analysisYear in _analysis.Years)
            {
                // Only positive costs are kept, so an asset with a zero cost gets its Specified
                // flag set false below, the same as an asset with no entry; a duplicate asset id
                // in any of these lists makes ToDictionary throw.
                Dictionary<string, IAnalysisAssetMeta> metas = analysisYear.Metas
                    .Where(o => o.MaintenanceCost > 0d)
                    .ToDictionary(o => o.UniqueAssetId);
                Dictionary<string, IAnalysisAssetUser> users = analysisYear.Userc
                    .Where(o => o.UserCost > 0d)
                    .ToDictionary(o => o.UniqueAssetId);
                // Conditions are limited to the selected service, matched by its short
                // description.
                Dictionary<string, IAnalysisAssetService> conditions = analysisYear.Conditions
                    .Where(o => o.ServiceName == serviceId)
                    .ToDictionary(o => o.UniqueAssetId);
                Dictionary<string, IAnalysisAssetTreatment> treatments = analysisYear.Treatments
                    .ToDictionary(o => o.UniqueAssetId);

                var year = new simulationYear();
                year.value = analysisYear.Year.ToString();
                // Every year holds the same asset count: with 100 assets and 3 years, the export
                // carries 300 asset entries.
                year.asset = new simulationYearAsset[assets.Count];
                years[yearIndex] = year;

                int assetIndex = 0;
                foreach (IAssetEntity entity in assets)
                {
                    string assetId = entity.UniqueAssetId;
                    var asset = new simulationYearAsset();
                    year.asset[assetIndex] = asset;
                    asset.id = assetId;

                    if (metas.ContainsKey(assetId))
                    {
                        asset.maintenanceCost = (decimal)metas[assetId].MaintenanceCost;
                        asset.maintenanceCostSpecified = true;
                    }
                    else
                    {
                        asset.maintenanceCostSpecified = false;
                    }

                    if (users.ContainsKey(assetId))
                    {
                        asset.userCost = (decimal)users[assetId].UserCost;
                        asset.userCostSpecified = true;
                    }
                    else
                    {
                        asset.userCostSpecified = false;
                    }

                    // Unlike the other lookups, this one has no key check, so each asset must have
                    // a condition for the service in every year, or the indexer throws
                    // KeyNotFoundException.
                    asset.serviceScore = conditions[assetId].Value.ToString();

                    if (treatments.ContainsKey(assetId))
                    {
                        IAnalysisAssetTreatment treatment = treatments[assetId];
                        asset.treatment = treatment.TreatmentName;
                        asset.treatmentCost = (decimal)treatment.Cost;
                        asset.treatmentCostSpecified = true;
                    }
                    else
                    {
                        asset.treatmentCostSpecified = false;
                    }

                    assetIndex++;
                }

                yearIndex++;
            }

            e.Result = export;
        }

        protected override void workerComplete(RunWorkerCompletedEventArgs e)
        {
            base.workerComplete(e);
            // Result reads this stored value, so it holds the export only after the worker has
            // completed.
            _result = e.Result;
        }
    }
}
