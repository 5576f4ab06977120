/*
 * Builds the page's data for one model: a list of treatment rows, one per treatment setting,
 * ordered by identity hierarchy. The list stays empty until CreateCriteriaData runs.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage
{
    public class TreatmentCriteriaPageModel : BaseBusinessObject
    {
        private readonly IList<TreatmentRecord> _treatments;
        private readonly IModel _model;

        public TreatmentCriteriaPageModel(IModel model)
        {
            _model = model;
            _treatments = new List<TreatmentRecord>();
        }

        /// <summary>
        /// Returns the live list, so callers see each rebuild.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<TreatmentRecord> Treatments
        {
            get { return _treatments; }
        }

        public IModel Model
        {
            get { return _model; }
        }

        /// <summary>
        /// Clears first, so repeated calls replace the rows rather than appending duplicates; the
        /// old row objects are discarded.
        /// </summary>
        public void CreateCriteriaData()
        {
            _treatments.Clear();
            foreach (var treatment in _model.TreatmentSettings.OrderBy(i => i.Identity.Hierarchy))
            {
                _treatments.Add(new TreatmentRecord(treatment));
            }
        }
    }
}
