/*
 * Builds the Mcdm navigation tree's presenter once the view is attached, gives it an image-index
 * helper and a menu helper, loads the tree control through it, and then registers that same
 * presenter in the shared main container as the INavTreeListService.
 */
using Lorleno.Client.BusinessEntity;
using Lorleno.Client.MyPredictor.Component.NavTreeList;
using Lorleno.Client.MyPredictor.Views.McdmView.McdmTreeList;
using Lorleno.Common.Component.Sections;
using Lorleno.Infrastructure.Interface;


namespace Lorleno.Client.MyPredictor.Views.NavGroup
{
    public class McdmNavGroupPresenter : Presenter<IMcdmNavGroup>
    {
        #region Method

        protected override void OnViewSet()
        {
            base.OnViewSet();


            ICustomizedTreeList tree = this.View.McdmTreeList;
            IImageIndexHelper imageIndexHelper = new McdmImageIndexHelper();
            // The menu helper gets the tree's own components and bar manager, so its menus are
            // built on this tree's controls.
            IMenuHelper menuHelper = new McdmMenuHelper(this.WorkItem, tree.Components, tree.BarManager);
            CustomizedTreeListPresenter McdmTreePresenter = new CustomizedTreeListPresenter(this.WorkItem, Lorleno.Common.MainContainer.Instance, imageIndexHelper, menuHelper);
            ((BaseUserControl)this.View.McdmTreeList).LoadData(McdmTreePresenter);
            // Add global tree list service
            Lorleno.Common.MainContainer.Instance.Services.Add<INavTreeListService>(McdmTreePresenter);

        }


        #endregion
    }
}
