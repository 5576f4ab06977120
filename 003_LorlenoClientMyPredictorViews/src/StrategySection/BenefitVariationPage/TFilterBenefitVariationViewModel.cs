/*
 * Builds the grid rows for editing benefit variations: one ScoreVariationGridRecord per type
 * identity of the strategy's parent template, each wrapping a TFilterBenefitVariationRecord. After
 * the rows exist, the strategy's stored variations are copied into them as percentages, matched by
 * TreatmentFilter Oid text against each row's TypeId. All of this runs in the constructor, so the
 * list is filled as soon as the view model exists.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.DataObject;
using Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage
{
    public class TFilterBenefitVariationViewModel : BaseBusinessObject
    {
        /// <summary>
        /// Bound list exposed to the grid; readonly so the same instance is kept and only its
        /// contents change.
        /// </summary>
        private readonly BindingList<ScoreVariationGridRecord> _benefitTypeScoreRecords;
        private readonly IStrategy _strategy;
        
        public BindingList<ScoreVariationGridRecord> BenefitTypeScoreRecords
        {
            get { return _benefitTypeScoreRecords; }
        }

        public TFilterBenefitVariationViewModel(IStrategy strategy)
        {
            _strategy = strategy;
            _benefitTypeScoreRecords = new BindingList<ScoreVariationGridRecord>();
            LoadRecords();
        }

        private void LoadRecords()
        {
            // With no strategy or no TreatmentSettings the list stays empty. Clearing first means
            // a reload never duplicates rows.
            if (_strategy == null || _strategy.TreatmentSettings == null) return;
            _benefitTypeScoreRecords.Clear();

            foreach (var typeIdentity in _strategy.ParentTemplate.TypeIdentities)
            {
                var record = new ScoreVariationGridRecord(new TFilterBenefitVariationRecord(typeIdentity, _strategy));
                _benefitTypeScoreRecords.Add(record);
            }

            // Must run after the rows are added, since it only fills rows that already exist.
            UpdateTypeScoreVariations(_strategy.BenefitTypeVariationList);
        }

        private void UpdateTypeScoreVariations(IEnumerable<Client.BusinessEntity.Interfaces.Strategy.IBenefitTypeVariation> benefitTypeVariations)
        {
            if (benefitTypeVariations == null || !benefitTypeVariations.Any()) return;

            foreach (var variation in benefitTypeVariations)
            {
                // Variations without a filter, without a matching row, or with no items are
                // skipped, leaving that row untouched.
                if (variation.TreatmentFilter == null) continue;
                var record = _benefitTypeScoreRecords.FirstOrDefault(gr => gr.TypeRecord.TypeId == variation.TreatmentFilter.Oid.ToString());
                if (record == null || variation.TypeVariationItems == null || !variation.TypeVariationItems.Any()) continue;
                
                //2. Assignment Variation value.
                var item = variation.TypeVariationItems.FirstOrDefault(t => t.Score == -1);
                // Stored fractions are turned back into percentages, so 0.25 becomes 25. Index -1
                // is NA and 6 is EOL, matching what the record writes. A score with no item leaves
                // that cell unchanged.
                if (item != null) record.ScoreNAVariation = item.Variation*100;

                var item0 = variation.TypeVariationItems.FirstOrDefault(t => t.Score == 0);
                if (item0 != null) record.Score0Variation = item0.Variation * 100;

                var item1 = variation.TypeVariationItems.FirstOrDefault(t => t.Score == 1);
                if (item1 != null) record.Score1Variation = item1.Variation * 100;

                var item2 = variation.TypeVariationItems.FirstOrDefault(t => t.Score == 2);
                if (item2 != null) record.Score2Variation = item2.Variation * 100;

                var item3 = variation.TypeVariationItems.FirstOrDefault(t => t.Score == 3);
                if (item3 != null) record.Score3Variation = item3.Variation * 100;

                var item4 = variation.TypeVariationItems.FirstOrDefault(t => t.Score == 4);
                if (item4 != null) record.Score4Variation = item4.Variation * 100;

                var item5 = variation.TypeVariationItems.FirstOrDefault(t => t.Score == 5);
                if (item5 != null) record.Score5Variation = item5.Variation * 100;

                var itemEol = variation.TypeVariationItems.FirstOrDefault(t => t.Score == 6);
                if (itemEol != null) record.ScoreEOLVariation = itemEol.Variation * 100;
            }
        }
    }
}
