/*
 * Builds a bindable grid of per-service cost variations for the selected treatment and hands
 * edited rows back to it. The constructor keeps the model and fills the grid list straight away,
 * so the model must already hold its service records and selected treatment. Each service gets one
 * row, and the treatment's stored variations are then copied into the matching rows as
 * percentages. SaveVariation passes the edited rows to the selected treatment and returns its
 * string result.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage
{
    public class TreatmentCostVariationPresenter
    {
        #region Private Properties

        /// <summary>
        /// Source of both the service list and the selected treatment; it is never reassigned after
        /// construction.
        /// </summary>
        private readonly TreatmentCostVariationModel _viewModel;
        /// <summary>
        /// Each CreateGridDataSource call replaces this list as a whole, so a caller still holding
        /// an earlier GridDataStore list keeps the old rows.
        /// </summary>
        private BindingList<ScoreVariationGridRecord> _gridDataStore;

        #endregion

        #region Constructors

        public TreatmentCostVariationPresenter(TreatmentCostVariationModel viewModel)
        {
            _viewModel = viewModel;
            // Must follow the assignment above, because building the grid reads _viewModel.
            CreateGridDataSource();
        }

        #endregion

        #region Public Properties
        public TreatmentCostVariationModel DataStore { get { return _viewModel; } }

        public BindingList<ScoreVariationGridRecord> GridDataStore { get { return _gridDataStore; } } 
        #endregion

        public void CreateGridDataSource()
        {
            // Filled as a local list and stored in the field only once every row is complete.
            var grdSource = new BindingList<ScoreVariationGridRecord>();
            // One row per service record, in the model's order; a row with no stored variation
            // keeps whatever values its constructor gives it.
            foreach (var service in _viewModel.AllServiceRecords)
            {
                var row = new ScoreVariationGridRecord(service);
                grdSource.Add(row);
            }

            if (_viewModel.SelectedTreatment.TreatmentCostVariations != null && _viewModel.SelectedTreatment.TreatmentCostVariations.Any())
            {
                foreach (var costVariation in _viewModel.SelectedTreatment.TreatmentCostVariations)
                {
                    if (costVariation.Service != null)
                    {
                        var service = costVariation.Service;
                        if (service != null)
                        {
                            // Rows are matched by display name against the service's short
                            // description; only the first matching row is filled, and a variation
                            // with no matching row is skipped.
                            var gridRecord =
                                grdSource.FirstOrDefault(
                                    g => g.Name == service.ShortDescription);
                            if (gridRecord != null)
                            {
                                // Stored variations are fractions shown as percentages, so 0.15
                                // becomes 15.0. Score -1 goes to the NA column and score 6 to the
                                // EOL column. For each score only the first item is used, and a
                                // missing score leaves that column unchanged.
                                var naVariation = costVariation.CostVariationItems.FirstOrDefault(t => t.Score == -1);
                                if (naVariation != null)
                                    gridRecord.ScoreNAVariation = naVariation.Variation*100.0D;

                                var score0Variation = costVariation.CostVariationItems.FirstOrDefault(t => t.Score == 0);
                                if (score0Variation != null)
                                    gridRecord.Score0Variation = score0Variation.Variation * 100.0D;

                                var score1Variation = costVariation.CostVariationItems.FirstOrDefault(t => t.Score == 1);
                                if (score1Variation != null)
                                    gridRecord.Score1Variation = score1Variation.Variation * 100.0D;

                                var score2Variation = costVariation.CostVariationItems.FirstOrDefault(t => t.Score == 2);
                                if (score2Variation != null)
                                    gridRecord.Score2Variation = score2Variation.Variation * 100.0D;

                                var score3Variation = costVariation.CostVariationItems.FirstOrDefault(t => t.Score == 3);
                                if (score3Variation != null)
                                    gridRecord.Score3Variation = score3Variation.Variation * 100.0D;

                                var score4Variation = costVariation.CostVariationItems.FirstOrDefault(t => t.Score == 4);
                                if (score4Variation != null)
                                    gridRecord.Score4Variation = score4Variation.Variation * 100.0D;

                                var score5Variation = costVariation.CostVariationItems.FirstOrDefault(t => t.Score == 5);
                                if (score5Variation != null)
                                    gridRecord.Score5Variation = score5Variation.Variation * 100.0D;

                                var score6Variation = costVariation.CostVariationItems.FirstOrDefault(t => t.Score == 6);
                                if (score6Variation != null)
                                    gridRecord.ScoreEOLVariation = score6Variation.Variation * 100.0D;

                                // Records which stored variation the row came from; if two
                                // variations match the same row, the later one overwrites both its
                                // values and this id.
                                gridRecord.ParentId = costVariation.Oid.ToString();
                            }
                        }
                    }
                }
            }
            _gridDataStore = grdSource;
        }

        public string SaveVariation(IEnumerable<ScoreVariationGridRecord> updatedVariations)
        {
            // The string comes from the treatment's own SetAllScoreVariation call and is returned
            // unchanged.
            return _viewModel.SelectedTreatment.SetAllScoreVariation(updatedVariations);
        }
    }
}
