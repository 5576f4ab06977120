/*
 * Builds the bindable list of MCDM rows that the aggregation view shows. A null model sequence
 * leaves McdmRecords empty. Otherwise each model's short description goes through one shared
 * UniqueNameGenerator, and one row is added per model in input order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Common.Helper;
using Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView.McdmAggregationReport;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView
{
    public class McdmAggregationViewModel
    {
        public BindingList<GroupRecordDisplay> McdmRecords { get; protected set; }

        public McdmAggregationViewModel(IEnumerable<IMcdmModel> mcdmModels)
        {
            // Created before the null check so that bindings never see a null list.
            McdmRecords = new BindingList<GroupRecordDisplay>();

            if (mcdmModels == null)
            {
                return;
            }

            UniqueNameGenerator uniqueNamesGenerator = new UniqueNameGenerator();

            foreach (var mcdm in mcdmModels)
            {
                // ensure all being displayed mcdm models have unique names
                string uniqueName = uniqueNamesGenerator.GetUniqueName(mcdm.ShortDescription);
                var mcdmRecordDisplay = new GroupRecordDisplay(mcdm);
                mcdmRecordDisplay.SetUniqueName(uniqueName);
                McdmRecords.Add(mcdmRecordDisplay);
            }
        }
    }
}
