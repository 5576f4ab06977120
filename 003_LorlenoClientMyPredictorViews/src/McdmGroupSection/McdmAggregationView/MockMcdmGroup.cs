/*
 * A list of MCDM models with no members of its own that starts empty and fits wherever an
 * IEnumerable of IMcdmModel is expected.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.BusinessEntity;
using Lorleno.Client.BusinessEntity.Interfaces;

namespace Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView
{
    public class MockMcdmGroup : List<IMcdmModel>
    {
        public MockMcdmGroup()
        {
        }
    }
}
