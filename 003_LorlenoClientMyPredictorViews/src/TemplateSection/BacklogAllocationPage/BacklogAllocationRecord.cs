/*
 * Wraps one backlog allocation for a service index, together with a threshold, and copies
 * per-score variation values from a grid record into that allocation's list items.
 * UpdateAllocation reports failure by returning an error message instead of throwing, and a null
 * return means success or nothing to do. The threshold is set at construction and can later be
 * replaced through UpdateThreshold.
 */
using System;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage;
using Lorleno.Common;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.BacklogAllocationPage
{
    [HasSelfValidation]
    public class BacklogAllocationRecord : BaseBusinessObject
    {
        private readonly IBacklogAllocation _root;

        public string ServiceIndexOid { get; private set; }

        public int Threshold { get; private set; }

        public IBacklogAllocation Root { get { return _root; } }

        public string Name { get; set; }

        public string Description { get; set; }

        public BacklogAllocationRecord(string serviceIndexOid, IBacklogAllocation backlogAllocation, int threshold)
        {
            ServiceIndexOid = serviceIndexOid;
            _root = backlogAllocation;
            Threshold = threshold;
        }

        public string UpdateAllocation(ScoreVariationGridRecord variation)
        {
            // Nothing is written when the variation or its linked backlog allocation record is
            // missing, and this returns null like a success rather than an error.
            if (variation == null || variation.BacklogAllocationRecord == null) return null;

            try
            {
                var items = _root.BacklogAllocationListItems;
                // A missing or empty item list also returns null, so callers cannot tell this case
                // apart from a successful update.
                if (items == null || !items.Any()) return null;

                // Only the first item with a given score is updated, and a score with no item is
                // skipped. Each variation value is divided by 100 before it is stored.
                var item0 = items.FirstOrDefault(i => i.Score == 0);
                if (item0 != null) item0.Allocation = variation.Score0Variation / 100;

                var item1 = items.FirstOrDefault(i => i.Score == 1);
                if (item1 != null) item1.Allocation = variation.Score1Variation / 100;

                var item2 = items.FirstOrDefault(i => i.Score == 2);
                if (item2 != null) item2.Allocation = variation.Score2Variation / 100;

                var item3 = items.FirstOrDefault(i => i.Score == 3);
                if (item3 != null) item3.Allocation = variation.Score3Variation / 100;

                var item4 = items.FirstOrDefault(i => i.Score == 4);
                if (item4 != null) item4.Allocation = variation.Score4Variation / 100;

                var item5 = items.FirstOrDefault(i => i.Score == 5);
                if (item5 != null) item5.Allocation = variation.Score5Variation / 100;

                // Score 6 is the slot fed by the EOL variation rather than by a numbered one.
                var itemEol = items.FirstOrDefault(i => i.Score == 6);
                if (itemEol != null) itemEol.Allocation = variation.ScoreEOLVariation / 100;
            }
            catch (Exception ex)
            {
                // The exception is logged and its message returned, and items updated before the
                // failure keep their new values.
                GlobalLogger.WriteException(ex);
                return ex.Message;
            }

            return null;
        }

        public void UpdateThreshold(int threshold)
        {
            Threshold = threshold;
        }
    }
}
