using Lorleno.Client.MyPredictor.Component.ScoreMatrix;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage
{
    /// <summary>
    /// Presenter of the Maintenance Cost page.
    /// </summary>
    public class MaintenanceCostPagePresenter : BaseSectionPresenter<IMaintenanceCostPage>
    {
        public IMaintenanceCostPageDS DataStore
        {
            get { return (IMaintenanceCostPageDS)SectionData; }
        }

        /// <summary>
        /// The score matrix gets the cost records; other sections load as usual.
        /// </summary>
        public override void LoadSectionData(ISection section)
        {
            if (section is ScoreMatrix)
                section.LoadData(new ScoreMatrixModel(DataStore.CostRecords));
            else
                base.LoadSectionData(section);
        }
    }
}
