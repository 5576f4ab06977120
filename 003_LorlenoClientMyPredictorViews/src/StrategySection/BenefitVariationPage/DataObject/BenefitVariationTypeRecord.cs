/*
 * Holds one benefit type's identity and score labels for a strategy's benefit variation grid, and
 * writes a grid row's percentage variations back into the strategy's business objects. The
 * constructor copies the identity data and fixed-position labels. UpdateVariation finds or creates
 * the BenefitTypeVariation for the row's type, then sets one item per score, creating new items
 * only for nonzero values. Errors are logged and returned as a message string; null means success
 * or nothing to do.
 */
using System;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Predictor.Strategy;
using Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.DataObject
{
    public class BenefitVariationTypeRecord
    {
        /// <summary>
        /// Thrown from the private UpdateVariation and handed back to the caller as the return
        /// value of the public UpdateVariation.
        /// </summary>
        private const string InvalidVariationErrorMsg = "Variation must be greater than -100. ";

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

        public BenefitVariationTypeRecord(ITypeIdentity typeIdentity, IStrategy strategy)
        {
            Strategy = strategy;
            TypeName = typeIdentity.ShortDescription;
            TypeDescription = typeIdentity.LongDescription;
            TypeId = typeIdentity.Oid.ToString();
            TypeIdentity = typeIdentity;
            // Pads the list to eight entries so the fixed indexes below stay in range, and ignores
            // any labels past the eighth. For example, three labels fill NA, 0 and 1, and the rest
            // are empty.
            var labels = new System.Collections.Generic.List<string>(typeIdentity.Labels);
            for (int i = labels.Count; i < 8; i++)
            {
                labels.Add(string.Empty);
            }
            // Index 0 is NA, indexes 1 to 6 are scores 0 to 5, and index 7 is EOL.
            ScoreNALabel = labels[0];
            Score0Label = labels[1];
            Score1Label = labels[2];
            Score2Label = labels[3];
            Score3Label = labels[4];
            Score4Label = labels[5];
            Score5Label = labels[6];
            ScoreEOLLabel = labels[7];
        }

        /// <summary>
        /// Returns null on success, on a null row or type, on a non-Strategy strategy, and when an
        /// all-zero row has nothing to store. Otherwise it returns the logged exception's message.
        /// </summary>
        public string UpdateVariation(ScoreVariationGridRecord variation)
        {
            if (variation == null || variation.TypeRecord == null)
            {
                return null;
            }

            try
            {
                var comparativeTreatment = Strategy as Strategy;
                if (comparativeTreatment == null)
                {
                    return null;
                }

                // Computed first so an all-zero row never causes new variation objects to be
                // created.
                var requireUpdateVariation = RequireUpdateVariation(variation);

                if (comparativeTreatment.BenefitTypeVariations == null)
                {
                    if (!requireUpdateVariation)
                    {
                        return null;
                    }

                    CreateBenefitTypeVariation(comparativeTreatment, variation.TypeRecord.TypeIdentity);
                }

                // The type is matched by comparing the filter's Oid as a string with the row's
                // TypeId string.
                var item = comparativeTreatment.BenefitTypeVariations.FirstOrDefault(o => o.TreatmentFilter != null && o.TreatmentFilter.Oid.ToString() == variation.TypeRecord.TypeId);

                if (item == null)
                {
                    if (!requireUpdateVariation)
                    {
                        return null;
                    }

                    item = CreateBenefitTypeVariation(comparativeTreatment, variation.TypeRecord.TypeIdentity);
                }

                // Grid columns map to score keys: NA is -1, 0 to 5 stay the same, and EOL is 6. An
                // invalid value throws partway through, and scores already written keep their new
                // values.
                UpdateVariation(item, -1, variation.ScoreNAVariation);
                UpdateVariation(item, 0, variation.Score0Variation);
                UpdateVariation(item, 1, variation.Score1Variation);
                UpdateVariation(item, 2, variation.Score2Variation);
                UpdateVariation(item, 3, variation.Score3Variation);
                UpdateVariation(item, 4, variation.Score4Variation);
                UpdateVariation(item, 5, variation.Score5Variation);
                UpdateVariation(item, 6, variation.ScoreEOLVariation);

                return null;
            }
            catch (Exception ex)
            {
                Lorleno.Common.GlobalLogger.WriteException(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// Converts a percentage to a fraction: 25 becomes 0.25 and -100 becomes -1.0. An existing
        /// item is always overwritten, even with zero, but a missing item is added only for a
        /// nonzero value.
        /// </summary>
        private void UpdateVariation(
            BenefitTypeVariation item,
            int score,
            double newVariation)
        {
            if (newVariation < -100.0)
            {
                throw new Exception(InvalidVariationErrorMsg);
            }

            var val = newVariation/100.0;
            var v = item.BenefitTypeVariationItems.FirstOrDefault(by => by.Score == score);

            if (v != null)
            {
                v.Variation = val;
            }
            else
            {
                if (val.Equals(0.0))
                {
                    return;
                }

                var v2 = new BenefitTypeVariationItem(item.UnitOfWork)
                {
                    Score = score,
                    Variation = val
                };
                item.BenefitTypeVariationItems.Add(v2);
            }
        }

        /// <summary>
        /// True when any of the eight columns is nonzero.
        /// </summary>
        private bool RequireUpdateVariation(ScoreVariationGridRecord record)
        {
            if (record == null)
            {
                return false;
            }

            return
                !record.Score0Variation.Equals(0.0) ||
                !record.Score1Variation.Equals(0.0) ||
                !record.Score2Variation.Equals(0.0) ||
                !record.Score3Variation.Equals(0.0) ||
                !record.Score4Variation.Equals(0.0) ||
                !record.Score5Variation.Equals(0.0) ||
                !record.ScoreNAVariation.Equals(0.0) ||
                !record.ScoreEOLVariation.Equals(0.0);
        }

        /// <summary>
        /// Builds the variation in the parent's unit of work. The `as` cast leaves TypeIdentity
        /// null if the identity is not that concrete TypeIdentity class.
        /// </summary>
        private BenefitTypeVariation CreateBenefitTypeVariation(Strategy parent, ITypeIdentity typeIdentity)
        {
            var strategy = new BenefitTypeVariation(parent.UnitOfWork)
            {
                Parent = parent,
                TypeIdentity = typeIdentity as Lorleno.Client.BusinessEntity.Predictor.Base.Identities.TypeIdentity
            };

            return strategy;
        }
    }
}
