/*
 * Wraps every treatment setting of a model in a TreatmentRecord for the treatment effect page,
 * sorted by identity hierarchy, and exposes the model alongside them.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Predictor.Template;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects
{
    public class TreatmentEffectPageDS : BaseBusinessObject, ITreatmentEffectPageDS
    {
        private IList<TreatmentRecord> _treatments;

        private IModel _model;

        public TreatmentEffectPageDS(IModel model)
         {
             _model = model;
            _treatments = new List<TreatmentRecord>();
			// OrderBy is a stable sort, so treatments with equal Hierarchy keep their order from
			// TreatmentSettings. The list is built once, here.
			foreach (ITreatmentModel treatmentModel in model.TreatmentSettings.OrderBy( i=>i.Identity.Hierarchy))
			{
				_treatments.Add(new TreatmentRecord(treatmentModel));
			}
		}

        [LorlenoObjectCollectionValidator]
        public IEnumerable<ITreatmentRecord> Treatments
        {
            get { return _treatments; }
        }

        public IModel Model { get { return _model; } }
    }
}
