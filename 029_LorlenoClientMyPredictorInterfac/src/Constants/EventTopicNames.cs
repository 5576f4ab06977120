/*
 * Lists event topic strings, added to the inherited base topics, that publishers and subscribers
 * agree on by value. Most values are this class's full name, a dash and the member name, but the
 * McdmTreeList group uses another prefix and UpdateTreelistOnMainview is bare text. The topics
 * form groups for the navigation tree, the MCDM tree list, the main view, the MPP and MCDM views,
 * the welcome and empty screens, and portfolio and preference changes. Being const, the values are
 * compiled into callers, so changing one takes effect only in callers that are rebuilt.
 */
namespace Lorleno.Client.MyPredictor.Interface.Constants {
    public class EventTopicNames : Infrastructure.Interface.Constants.EventTopicNames {
        /// <summary>
        /// The NAV_TREE group pairs one selection topic with four ASK topics: add, remove, view and
        /// duplicate.
        /// </summary>
        public const string NAV_TREE_SELECT = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - NAV_TREE_SELECT";
        public const string NAV_TREE_ASK_ADD = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - NAV_TREE_ASK_ADD";
        public const string NAV_TREE_ASK_REMOVE = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - NAV_TREE_ASK_REMOVE";
        public const string NAV_TREE_ASK_VIEW = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - NAV_TREE_ASK_VIEW";
        public const string NAV_TREE_ASK_DUPLICATE = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - NAV_TREE_ASK_DUPLICATE";
        /// <summary>
        /// These topic values use the Lorleno.Infrastructure prefix rather than this class's own, and
        /// that text is what gets matched.
        /// </summary>
        public const string McdmTreeListView = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListView";
        /// <summary>
        /// Every value in this group, through McdmTreeListReport, ends with its own member name
        /// after the shared prefix.
        /// </summary>
        public const string McdmTreeListAdd = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListAdd";
        public const string McdmTreeListRemove = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListRemove";
        public const string McdmTreeListExpandAll = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListExpandAll";
        public const string McdmTreeListCollapseAll = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListCollapseAll";
        public const string McdmTreeListDuplicate = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListDuplicate";
        public const string McdmTreeListReport = "Lorleno.Infrastructure.Interface.Constants.EventTopicNames - McdmTreeListReport";
        /// <summary>
        /// From here on the values go back to this class's own prefix.
        /// </summary>
        public const string MAIN_VIEW_CLOSED = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MAIN_VIEW_CLOSED";
        public const string MAIN_VIEW_SHOW_MPP = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MAIN_VIEW_SHOW_MPP";
        public const string MAIN_VIEW_SHOW_MCDM = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MAIN_VIEW_SHOW_MCDM";
        public const string MAIN_VIEW_UPDATE_NAV_TREE = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MAIN_VIEW_UPDATE_NAV_TREE";
        /// <summary>
        /// INIT and INIT_FINISHED values differ only in their suffix, so each is a separate topic;
        /// the welcome and empty screens repeat this pairing.
        /// </summary>
        public const string MPP_VIEW_INIT = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MPP_VIEW_INIT";
        public const string MPP_VIEW_ASK_SAVE = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MPP_VIEW_ASK_SAVE";
        public const string MPP_VIEW_ASK_CLOSE = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MPP_VIEW_ASK_CLOSE";
        public const string MPP_VIEW_INIT_FINISHED = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MPP_VIEW_INIT_FINISHED";
        public const string VIEW_REPORT = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - VIEW_REPORT";
        /// <summary>
        /// LOAD_PORTFOLIO and GET_PORTFOLIO have argument classes with matching names, but nothing
        /// here ties a topic to an argument type.
        /// </summary>
        public const string LOAD_PORTFOLIO = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - LOAD_PORTFOLIO";
        public const string GET_PORTFOLIO = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - GET_PORTFOLIO";
        public const string MPP_VIEW_SAVED = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MPP_VIEW_SAVED";
        public const string UPDATE_PUBLISH_VIEW = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - UPDATE_PUBLISH_VIEW";
        public const string SET_APP_TITLE = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - SET_APP_TITLE";
        public const string MCDM_VIEW_INIT = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MCDM_VIEW_INIT";
        public const string MCDM_VIEW_ASK_CLOSE = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MCDM_VIEW_ASK_CLOSE";
        public const string MCDM_VIEW_ASK_SAVE = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MCDM_VIEW_ASK_SAVE";
        public const string WELCOMESCREEN_VIEW_INIT = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - WELCOMESCREEN_VIEW_INIT";
        public const string WELCOMESCREEN_VIEW_INIT_FINISHED = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - WELCOMESCREEN_VIEW_INIT_FINISHED";
        public const string EMPTY_VIEW_INIT = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - EMPTY_VIEW_INIT";
        public const string EMPTY_VIEW_INIT_FINISHED = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - EMPTY_VIEW_INIT_FINISHED";
        public const string PREFERENCE_CHANGED = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - PREFERENCE_CHANGED";
        /// <summary>
        /// This value has no namespace prefix, so it stays distinct only while no other topic
        /// string is equal to it.
        /// </summary>
        public const string UpdateTreelistOnMainview = "UPDATE_TREELIST_ON_MAINVIEW";
        public const string DP_OPEN_VIEW = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - DP_OPEN_VIEW";
        public const string PORTFOLIO_LOADED_UNLOADED = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - PORTFOLIO_LOADED_UNLOADED";
        /// <summary>
        /// Adding a topic means choosing a value that no other constant here or in the base class
        /// already uses.
        /// </summary>
        public const string LAUNCH_ESRI_STORYMAP = "Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - LAUNCH_ESRI_STORYMAP";
    }
}
