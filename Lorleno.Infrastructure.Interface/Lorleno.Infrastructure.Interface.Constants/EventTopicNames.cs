/*
 * Declares the string topics on which event publishers and subscribers meet. A subscriber receives
 * a publication only when both use the same string, so the value counts, not the constant's name.
 * Two names holding one value form a single topic. The values come in two groups: infrastructure
 * topics with this class's namespace prefix, and view, tree, report and portfolio topics with the
 * MyPredictor prefix.
 */
namespace Lorleno.Infrastructure.Interface.Constants
{
    /// <summary>
    /// Publishers and subscribers meet on these values; a name given here for a MyPredictor topic carries
    /// the value of that topic.
    /// </summary>
    public class EventTopicNames
    {
        /// <summary>
        /// The first ten topics carry this class's own namespace in their values. From MainViewInit
        /// on, the values carry the MyPredictor prefix. Code that writes a literal instead of the
        /// constant must copy the right prefix exactly.
        /// </summary>
        public const string START_UP = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - START_UP";
        public const string STATUS_UPDATE = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - STATUS_UPDATE";
        public const string TOOLBAR_STATE = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - TOOLBAR_STATE";
        public const string McdmTreeListView = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListView";
        public const string McdmTreeListAdd = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListAdd";
        public const string McdmTreeListRemove = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListRemove";
        public const string McdmTreeListExpandAll = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListExpandAll";
        public const string McdmTreeListCollapseAll = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListCollapseAll";
        public const string McdmTreeListDuplicate = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListDuplicate";
        public const string ModuleControllerInit = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - ModuleControllerInit";
        /// <summary>
        /// Here the name and the value differ. MainViewInit is published on an MPP_VIEW_INIT value
        /// and MainViewInitFinished on MPP_VIEW_INIT_FINISHED, so a search by value finds the MPP
        /// spelling.
        /// </summary>
        public const string MainViewInit = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MPP_VIEW_INIT";
        public const string MainViewInitFinished = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MPP_VIEW_INIT_FINISHED";
        /// <summary>
        /// MainViewClosed, MainViewShowMpp and ShowMcdmView all carry MAIN_VIEW values, so
        /// ShowMcdmView's value names the main view rather than the MCDM view.
        /// </summary>
        public const string MainViewClosed = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MAIN_VIEW_CLOSED";
        public const string MainViewShowMpp = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MAIN_VIEW_SHOW_MPP";
        public const string ShowMcdmView = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MAIN_VIEW_SHOW_MCDM";
        /// <summary>
        /// The close and save requests for the main view use MPP_VIEW values, matching MainViewInit
        /// rather than the MAIN_VIEW group above.
        /// </summary>
        public const string AskClosingMainView = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MPP_VIEW_ASK_CLOSE";
        public const string AskSaveMainView = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MPP_VIEW_ASK_SAVE";
        /// <summary>
        /// AskClosingMcdmView and McdmViewAskClose hold the same string and so are one topic. A
        /// subscription under either name receives what is published under the other. Changing only
        /// one of the two values would split them into separate topics.
        /// </summary>
        public const string AskClosingMcdmView = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MCDM_VIEW_ASK_CLOSE";
        public const string McdmViewAskClose = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MCDM_VIEW_ASK_CLOSE";
        public const string McdmViewAskSave = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MCDM_VIEW_ASK_SAVE";
        public const string McdmViewInit = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MCDM_VIEW_INIT";
        public const string PreferenceChanged = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - PREFERENCE_CHANGED";
        public const string NavTreeAskAdd = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - NAV_TREE_ASK_ADD";
        public const string NavTreeAskRemove = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - NAV_TREE_ASK_REMOVE";
        public const string NavTreeAskView = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - NAV_TREE_ASK_VIEW";
        public const string NavTreeAskDuplicate = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - NAV_TREE_ASK_DUPLICATE";
        public const string NavTreeSelect = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - NAV_TREE_SELECT";
        /// <summary>
        /// NavTreeUpdate's value is MAIN_VIEW_UPDATE_NAV_TREE, unlike the NAV_TREE values of the
        /// other navigation-tree topics.
        /// </summary>
        public const string NavTreeUpdate = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MAIN_VIEW_UPDATE_NAV_TREE";
        public const string ViewReport = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - VIEW_REPORT";
        public const string GetPorfolio = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - GET_PORTFOLIO";
        public const string MppViewSaved = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MPP_VIEW_SAVED";
        public const string PortfolioLoadedUnloaded = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - PORTFOLIO_LOADED_UNLOADED";
        public const string SetApplicationTitle = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - SET_APP_TITLE";
        public const string DPOpenView = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - DP_OPEN_VIEW";
    }
}
