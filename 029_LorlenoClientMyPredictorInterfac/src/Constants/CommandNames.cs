/*
 * Defines command identifiers as string constants added to the inherited base set, so code
 * referring to this class reaches both sets. Each value joins this class's full name, a dash and a
 * tag, which keeps the texts apart from each other and from values with a different prefix.
 * Because they are const, the values are copied into every assembly compiled against them, so a
 * changed value only reaches a caller once that caller is rebuilt.
 */
namespace Lorleno.Client.MyPredictor.Interface.Constants {
    public class CommandNames : Infrastructure.Interface.Constants.CommandNames {
        /// <summary>
        /// For most members the text after the dash repeats the member name, so that suffix
        /// identifies the command wherever the string is logged or compared.
        /// </summary>
        public const string LICENSE_COMMAND = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - LICENSE_COMMAND";
        public const string PREFERENCE_COMMAND = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - PREFERENCE_COMMAND";
        public const string INTEGRATION_COMMAND = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - INTEGRATION_COMMAND";
        public const string IMPORT_COMMAND = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - IMPORT_COMMAND";
        public const string IMPORT_PIVOT_REPORT_COMMAND = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - IMPORT_PIVOT_REPORT_COMMAND";
        public const string UPDATE_COMMAND = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - UPDATE_COMMAND";
        public const string OPEN_PORTFOLIO = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - OPEN_PORTFOLIO";
        public const string SAVEAS_PORTFOLIO = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - SAVEAS_PORTFOLIO";
        public const string ADD_PORTFOLIO = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - ADD_PORTFOLIO";
        public const string REPORT_BUG = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - REPORT_BUG";
        public const string ADD_TEMPLATE = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - ADD_TEMPLATE";
        public const string VIEW_ARGREPORT = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - VIEW_ARGREPORT";
        public const string COMPACT_FILE_COMMAND = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - COMPACT_FILE_COMMAND";
        public const string API_CONFIG_COMMAND = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - API_CONFIG_COMMAND";
        /// <summary>
        /// This value ends in ADD_DATA, not the member name; code comparing strings must use that
        /// text, and DELETE_ITEM and DUPLICATE_ITEM likewise end in _DATA.
        /// </summary>
        public const string ADD_ITEM = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - ADD_DATA";
        public const string DELETE_ITEM = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - DELETE_DATA";
        public const string DUPLICATE_ITEM = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - DUPLICATE_DATA";
        public const string OPEN_DEMO_PORTFOLIO = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - OPEN_DEMO_PORTFOLIO";
        public const string WATCH_DEMO_VIDEO = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - WATCH_DEMO_VIDEO";
        public const string CONTACT_CYSALIX = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - CONTACT_CYSALIX";
        public const string USERMANUAL = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - USERMANUAL";
        public const string DOWNLOAD_DEMOFILE_COMMAND = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - DOWNLOAD_DEMOFILE_COMMAND";
        public const string FORCE_RESET_DEMOFILE_COMMAND = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - FORCE_RESET_DEMOFILE_COMMAND";
        /// <summary>
        /// A new command needs a value unlike every other here and in the base class, since two
        /// equal strings cannot be told apart.
        /// </summary>
        public const string DP_SIMULATOR_COMMAND = "Lorleno.Client.MyPredictor.Interface.Constants.CommandNames - DP_SIMULATOR_COMMAND";
    }
}
