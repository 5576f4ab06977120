/*
 * Represents one filter type's row in a benefit-variation grid and writes the row's per-score
 * percentages back into a strategy. The constructor copies the type identity's descriptions and
 * its eight score labels. The public UpdateVariation finds or creates the strategy's
 * BenefitTypeVariation whose TreatmentFilter Oid matches the row's TypeId, then writes one item
 * per score through the private overload. Percentages are stored as fractions, and a row whose
 * eight values are all zero never creates a new variation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Predictor.Strategy;
using Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.DataObject
{
    public class TFilterBenefitVariationRecord
    {
        public IStrategy Strategy { get; private set; }

        public string TypeName { get; private set; }
        public string TypeDescription { get; private set; }
        public string TypeId { get; private set; }
        public ITypeIdentity TypeIdentity { get; private set; }
        public string ScoreNALabel { get; set; }
        public string Score0Label { get; set; }
        public string Score1Label { get; set; }
        public string Score2Label { get; set; }
        public string Score3Label { get; set; }
        public string Score4Label { get; set; }
        public string Score5Label { get; set; }
        public string ScoreEOLLabel { get; set; }

        private const string InvalidVariationErrorMsg = "Variation must be greater than -100. ";

        public TFilterBenefitVariationRecord(ITypeIdentity typeIdentity, IStrategy strategy)
        {
            Strategy = strategy;
            TypeName = typeIdentity.ShortDescription;
            TypeDescription = typeIdentity.LongDescription;
            TypeId = typeIdentity.Oid.ToString();
            TypeIdentity = typeIdentity;

            // Labels are copied and padded with empty strings to eight entries so the fixed
            // indexes below cannot go out of range; three labels get five empty ones added, and
            // labels past the eighth are ignored. The order is NA, scores 0 to 5, then EOL.
            var labels = new List<string>(typeIdentity.Labels);
            if (labels.Count < 8)
            {
                for (int i = labels.Count; i < 8; i++)
                {
                    labels.Add(string.Empty);                
                }
            }
            ScoreNALabel = labels[0];
            Score0Label = labels[1];
            Score1Label = labels[2];
            Score2Label = labels[3];
            Score3Label = labels[4];
            Score4Label = labels[5];
            Score5Label = labels[6];
            ScoreEOLLabel = labels[7];
        }

        #region API

        
        /// <summary>
        /// Returns null when the update succeeds or there is nothing to do. When any step throws,
        /// it logs the exception and returns its message instead.
        /// </summary>
        public string UpdateVariation(ScoreVariationGridRecord variation)
        {
            if (variation == null || variation.TypeRecord == null) return null;
            try
            {
                // Only the concrete Strategy type can be edited; any other IStrategy leaves
                // everything unchanged.
                var strategy = Strategy as Strategy;
                if (strategy == null) return null;

                // Computed before the lookup so an all-zero row never creates a variation, while
                // an existing variation is still updated to zeros.
                var requireUpdateVariation = RequireUpdateVariation(variation);
                if (strategy.BenefitTypeVariations == null)
                {
                    if (!requireUpdateVariation) return null;
                    CreateBenefitTypeVariation(strategy, variation.TypeRecord.TypeIdentity);
                }

                // A variation belongs to this row when its TreatmentFilter Oid, as text, equals
                // the row's TypeId.
                var item = strategy.BenefitTypeVariations.FirstOrDefault(o => o.TreatmentFilter != null && o.TreatmentFilter.Oid.ToString() == variation.TypeRecord.TypeId);
                if (item == null)
                {
                    if (!requireUpdateVariation) return null;
                    item = CreateBenefitTypeVariation(strategy, variation.TypeRecord.TypeIdentity);
                }
               
                // Scores map to stored indexes -1 for NA, 0 to 5, and 6 for EOL, the same indexes
                // the view model reads back. Each call writes at once: if Score2 is -150, the NA,
                // 0 and 1 items are already updated when the exception stops the rest.
                UpdateVariation(item, -1, variation.ScoreNAVariation);
                UpdateVariation(item, 0, variation.Score0Variation);
                UpdateVariation(item, 1, variation.Score1Variation);
                UpdateVariation(item, 2, variation.Score2Variation);
                UpdateVariation(item, 3, variation.Score3Variation);
                UpdateVariation(item, 4, variation.Score4Variation);
                UpdateVariation(item, 5, variation.Score5Variation);
                UpdateVariation(item, 6, variation.ScoreEOLVariation);
            }
            catch (Exception e)
            {
                Lorleno.Common.GlobalLogger.WriteException(e);
                return e.Message;
            }
            return null;
        }

       private void UpdateVariation(BenefitTypeVariation item, int score, double newVariation)
        {
            // -100 itself is accepted and stored as -1; anything lower throws and is returned by
            // the caller as its message.
            if (newVariation < -100) throw new Exception(InvalidVariationErrorMsg);
            //Variation is stored as value = percentage / 100
            var value = newVariation / 100;
            //Update Data Item
            var variationItem = item.BenefitTypeVariationItems.FirstOrDefault(by => by.Score == score);
            // An existing item is always overwritten, even with zero, so clearing a cell resets
            // the stored value.
            if (variationItem != null)
            {
                variationItem.Variation = value;
                return;
            }
            //Add Data Item
            if (!value.Equals(0))
            {
                // Reached only for nonzero values, so an unset score on a new item is left out
                // rather than stored as zero.
                var new_variationItem = new BenefitTypeVariationItem(item.UnitOfWork)
                {
                    Score = score,
                    Variation = value
                };
                item.BenefitTypeVariationItems.Add(new_variationItem);
            }
        }

        private bool RequireUpdateVariation(ScoreVariationGridRecord record)
        {
            if (record == null) return false;
            // True when at least one of the eight percentages is nonzero; the comparison is exact,
            // so 0.0001 counts as a change.
            return !(
                record.Score0Variation.Equals(0) &&
                record.Score1Variation.Equals(0) &&
                record.Score2Variation.Equals(0) &&
                record.Score3Variation.Equals(0) &&
                record.Score4Variation.Equals(0) &&
                record.Score5Variation.Equals(0) &&
                record.ScoreNAVariation.Equals(0) &&
                record.ScoreEOLVariation.Equals(0)
                );
        }

        private BenefitTypeVariation CreateBenefitTypeVariation(Strategy parent, ITypeIdentity typeIdentity)
        {
            // The variation is built in the strategy's UnitOfWork. TypeIdentity becomes null when
            // the identity is not the concrete TypeIdentity class.
            return new BenefitTypeVariation(parent.UnitOfWork)
            {
                Parent = parent,
                TypeIdentity = typeIdentity as TypeIdentity
            };
        }

        #endregion API
    }
}
