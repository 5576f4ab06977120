/*
 * Flattens MCDM models into a bindable list with one row per project per model. It also keeps a
 * list of each model's short description in the same model order. Building it changes the
 * projects, because it recomputes their weighted scores.
 */
using System.ComponentModel;
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;

namespace Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView.McdmAggregationReport
{
    public class McdmAggregationReportViewModel
    {
        public BindingList<GroupRecordDisplay> ProjectRecords { get; private set; }
        public List<string> McdmRecords { get; private set; }

        public McdmAggregationReportViewModel(IEnumerable<IMcdmModel> mcdmModels)
        {
            ProjectRecords = new BindingList<GroupRecordDisplay>();
            McdmRecords = new List<string>();

            foreach (var mcdm in mcdmModels)
            {
                foreach (var project in mcdm.Projects)
                {
                    // Recomputes the score before the row wraps the project, so the row is built
                    // from the updated score.
                    project.UpdateWeightedScore();

                    GroupRecordDisplay projectRecord = new GroupRecordDisplay(project, mcdm);
                    ProjectRecords.Add(projectRecord);
                }
                McdmRecords.Add(mcdm.ShortDescription);
            }
        }
    }
}
