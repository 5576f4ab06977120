/*
 * Builds the editable data behind a treatment unit cost page from a strategy. The constructor
 * walks the strategy's treatment settings in hierarchy order, creating one TreatmentRecord and one
 * selection filter, labelled with the treatment's short description, for each. It then does the
 * same for service settings, building ServiceRecords from each service's identity. SetAllVariation
 * later pushes one variation value into every treatment record.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage;
using Lorleno.Common.Component.UIControls.ChartFilter;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage
{
    public class TreatmentUnitCostPageModel : BaseBusinessObject
    {
        private readonly IStrategy _strategy;

        [LorlenoObjectCollectionValidator]
        public BindingList<TreatmentRecord> TreatmentRecords {
            get { return _treatmentRecord; }
        }

        public IEnumerable<ISelectionFilter> SelectionFilters {
            get { return _selectionFilters; }
        }

        /// <summary>
        /// Both lists are filled in the same loop, so the filter at index i belongs to the
        /// treatment record at index i.
        /// </summary>
        private readonly BindingList<TreatmentRecord> _treatmentRecord;
        private readonly List<ISelectionFilter> _selectionFilters;

        [LorlenoObjectCollectionValidator]
        public BindingList<ServiceRecord> ServiceRecords {
            get { return _serviceRecord; }
        }
        private readonly BindingList<ServiceRecord> _serviceRecord;

        public TreatmentUnitCostPageModel(IStrategy strategy)
        {
            _strategy = strategy;
            _treatmentRecord = new BindingList<TreatmentRecord>();
            _selectionFilters = new List<ISelectionFilter>();
            // Ordering by Identity.Hierarchy sets the row and filter order; if the strategy has no
            // treatment settings, both lists stay empty.
            foreach (var treatment in _strategy.TreatmentSettings.OrderBy(i => i.Identity.Hierarchy))
            {
                _treatmentRecord.Add(new TreatmentRecord(treatment));
                _selectionFilters.Add(new SelectionFilter(treatment.Identity.ShortDescription));
            }

            _serviceRecord = new BindingList<ServiceRecord>();
            // Service records get only the service identity, not the whole setting, and follow the
            // same hierarchy ordering.
            foreach (var service in _strategy.ServiceSettings.OrderBy(i => i.Identity.Hierarchy)) {
                _serviceRecord.Add(new ServiceRecord(service.Identity));
            }
        }

        /// <summary>
        /// Each call returns a new empty list that is not held by this model.
        /// </summary>
        public BindingList<BaseTreatmentVariationRecord> CreateEmptyVariationRecordList()
        {
            return new BindingList<BaseTreatmentVariationRecord>();
        }

        /// <summary>
        /// The same value goes to every treatment record; nothing happens when there are none.
        /// </summary>
        public void SetAllVariation(double variation)
        {
            foreach (var treatmentRecord in TreatmentRecords)
            {
                treatmentRecord.SetVariation(variation);
            }
        }

    }
}
