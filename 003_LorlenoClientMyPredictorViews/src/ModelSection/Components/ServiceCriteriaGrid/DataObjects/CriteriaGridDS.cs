/*
 * Holds the record sequence it receives as the same reference and exposes it through Records,
 * which carries the collection validator attribute.
 */
using System.Collections.Generic;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.DataObjects
{
    public class CriteriaGridDS : BaseBusinessObject, ICriteriaGridDS
    {
        private IEnumerable<ICriteriaGridRecord> _records;

        public CriteriaGridDS(IEnumerable<ICriteriaGridRecord> records)
        {
            _records = records;
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<ICriteriaGridRecord> Records
        {
            get { return _records; }
        }
    }
}
