/*
 * Presents the user cost page: it reads its model through the section data held by the base
 * presenter, feeds score matrix sections a model built from the cost records, and opens a
 * simulate-user dialog seeded from the model root and that root's parent template.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Component.DialogHelper;

using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.ScoreMatrix;
using Lorleno.Common;
using Lorleno.Common.Component.Sections;
using Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.SimulateUser;
using Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.SimulateUser.DataObjects;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using SimulateUserView = Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.SimulateUser.SimulateUser;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage
{
    public class UserCostPagePresenter : BaseSectionPresenter<IUserCostPage>
    {
        #region Properites
        /// <summary>
        /// return user cost dataobject, interface to access model
        /// </summary>
        public IUserCostPageDS DataStore
        {
            get
            {
                // This is a hard cast, so SectionData must implement IUserCostPageDS; any other
                // type throws InvalidCastException on each access.
                return (IUserCostPageDS)SectionData;
            }
        }
        #endregion

        /// <summary>
        /// fill section with model
        /// </summary>
        /// <param name="section"></param>
        public override void LoadSectionData(ISection section)
        {
            if (section is ScoreMatrix)
            {
                // A new ScoreMatrixModel is built on every load from the cost records read at that
                // moment.
                var model = new ScoreMatrixModel(DataStore.CostRecords);
                section.LoadData(model);           
            }
            else
            {
                // Any other section type falls back to the base presenter's default loading.
                base.LoadSectionData(section);
            }
                        
        }
       
        /// <summary>
        /// Show simulate user dialog
        /// </summary>
        public void SimulateUser()
        {
            var view = new SimulateUserView();

            // Root must implement ITemplateComponent, or this cast throws before the dialog is
            // shown.
            view.LoadData( new SimulateUserDS(this.DataStore.Root, ((ITemplateComponent)DataStore.Root).ParentTemplate));

            BaseDialogHelper<SimulateUserView> dialogHelper = new SimulateUserHelper(view);
            dialogHelper.Show();
        }
    }
}
