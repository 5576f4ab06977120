/*
 * Holds the shared constants for the score scale, risk defaults, import labels and messages, plus
 * the built-in degradation patterns that DegradationPatternCreator.Create builds once, when the
 * class's static fields are first initialized. The score scale runs from HIERARCHY_SCORE_BEGIN (0)
 * to HIERARCHY_SCORE_END (5), with 6 for end of life and -1 for "not applicable". NsScoreParser
 * and RiskHelper check their inputs against these bounds. Static field initializers run in the
 * order they are written, so GenericDefaultDegradation already exists when
 * DefaultDegradationPatterns is built, and that collection reuses the same instance as its first
 * item.
 */
using System.Collections.Generic;
using Lorleno.Common.Degradation.Helper;
using System.Collections.ObjectModel;
using Lorleno.Common.Degradation.Implementation;
using DegradationProfileResource = Lorleno.Client.BusinessEntity.Interfaces.Properties.DegradationProfileResource;

namespace Lorleno.Client.BusinessEntity.Interfaces
{
    //2014-10-01
    //! don't change the following const values unless you are sure 
    //! change them in CPPLorlenoWrapper
    public class Constants
    {
        /// <summary>
        /// The service index method the migrations store for service indices made before the
        /// method could be chosen (a number of Lorleno.Common.ServiceIndexMethod).
        /// </summary>
        public enum ServiceIndexMethod
        {
            /// <summary>
            /// The only member takes its number from WeightedAverage in the common
            /// ServiceIndexMethod enum, so casting between the two enums keeps the same meaning.
            /// </summary>
            Vci = Lorleno.Common.ServiceIndexMethod.WeightedAverage
        }

        /// <summary>
        /// The trigger option the migrations store for models made before it could be chosen
        /// (a number of Lorleno.Common.TriggerOption).
        /// </summary>
        public enum ServiceIndexTriggerOption
        {
            /// <summary>
            /// The only member takes its number from Any in the common TriggerOption enum, so a
            /// stored value cast to either enum reads the same.
            /// </summary>
            AllServiceIndices = Lorleno.Common.TriggerOption.Any
        }

        /// <summary>
        /// Hierarchy identity base for every dynamical resource in Application
        /// </summary>
        public const int HIERARCHY_IDENTITY_MIN = 1;

        /// <summary>
        /// NsScoreParser treats any value at or below -1 as invalid input and returns it as the "no
        /// score" result, and RiskHelper returns -1 for scores it cannot compute.
        /// </summary>
        public const int HIERARCHY_SCORE_NA = -1;

        /// <summary>
        /// Lowest ordinary state; the descending search in NsScoreParser returns it for any value
        /// at or above the first deterioration measure.
        /// </summary>
        public const int HIERARCHY_SCORE_BEGIN = 0;

        /// <summary>
        /// Highest ordinary state. NsScoreParser's searches loop from here down to MIN_SCORE_NUM
        /// and index six boundaries, so a pattern needs at least seven states.
        /// </summary>
        public const int HIERARCHY_SCORE_END = 5;

        //EoL
        public const int HIERARCHY_SCORE_EOF = 6;

        /// <summary>
        /// Lower end of the downward loops in NsScoreParser's dmScore_asc and dMScore_desc.
        /// </summary>
        public const int MIN_SCORE_NUM = 0;

        public const int DEFAULT_SCORE_NUM = 5;
        public const int SCORE_TOTAL = 8;

        /// <summary>
        /// Same number as HIERARCHY_SCORE_EOF.
        /// </summary>
        public const int SCORE_EOL_VALUE = 6;

        /// <summary>
        /// Passed to RoundFormat when NsScoreParser.NsToScore stores a refined ActualScore for a
        /// partial start or end.
        /// </summary>
        public const int ROUND_SCORE_N5 = 5;

        /// <summary>
        /// Passed to RoundFormat in NsScoreParser.RoundNs, before that method truncates the value
        /// or takes its ceiling to get an int.
        /// </summary>
        public const int ROUND_NS_SP_N7 = 7;

        /// <summary>
        /// RiskHelper keeps its own private "N/A" string with the same text instead of using this
        /// constant.
        /// </summary>
        public const string STR_SCORE_NA = "N/A";

        public const string STR_SCORE_EOF = "EoL";

        public const string STATE = "State ";

        //20150106 construct new service index
        public const string OSI = "OSI (Service Index)";

        /// <summary>
        /// The name a service index is shown under in reports and lists; the default index
        /// "OSI" shows as OSI.
        /// </summary>
        public static string SiDisplayName(string serviceIndexName)
        {
            // Appends the suffix after a space. "OSI" gives the same text as the OSI constant and
            // ColumnNames.ADDITIONAL_COLUMN_OCI. A null name yields " (Service Index)", because
            // string concatenation treats null as empty.
            return serviceIndexName + " (Service Index)";
        }

        public const double MIN_INFLATION_RATE = 0;

        public const int MIN_ANALYSIS_YEARS = 2;

        public const int DEFAULT_SERVICE_WEIGHT = 100;        

        public const string DataMappingTypeProperty = "DataMappingTypeProperty";
        public const int LastestDataSourceVersionId = 2;

        public const char LABEL_SPLITTER = ';';

        #region defaults degradation /OCI label /risk rating 2015-02-06 V1.13.0 Task # 8496
        //generic lifecycle profile
        public static readonly DegradationPattern GenericDefaultDegradation = DegradationPatternCreator.Create(
            DegradationProfileResource.GenericLifeCycleProfile,
            "79ec56ed-5108-40fb-931d-0a49c549ce4b",
            DegradationProfileResource.GenericLifeCycleProfile_Description,
            11,
            1.0, 0.83, 0.67, 0.5, 0.33, 0.17, 0.0);
        
        //Cysalix lifecycle profiles
        public static readonly ReadOnlyCollection<DegradationPattern> DefaultDegradationPatterns =
            new ReadOnlyCollection<DegradationPattern>(new[]
            {
                GenericDefaultDegradation,
                DegradationPatternCreator.Create(
                    DegradationProfileResource.CysalixLifecycleProfileA,
                    "85792615-6FB5-42CE-BE78-64C8BFD29159",
                    DegradationProfileResource.CysalixLifecycleProfileA_Description,
                    25, 
                    1.0, 0.35, 0.22, 0.15, 0.08, 0.04, 0.0),
                DegradationPatternCreator.Create(
                    DegradationProfileResource.CysalixLifecycleProfileB,
                    "155D8D99-A6F3-477C-937B-7B5554297948",
                    DegradationProfileResource.CysalixLifecycleProfileB_Description,
                    20, 
                    1.0, 0.5, 0.3, 0.18, 0.1, 0.05, 0.0),
                DegradationPatternCreator.Create(
                    DegradationProfileResource.CysalixLifecycleProfileC,
                    "E50CCA8E-9555-49F7-B737-0C5C68EA62F0",
                    DegradationProfileResource.CysalixLifecycleProfileC_Description,
                    15, 
                    1.0, 0.64, 0.4, 0.24, 0.14, 0.08, 0.0),
                DegradationPatternCreator.Create(
                    DegradationProfileResource.CysalixLifecycleProfileD,
                    "062F5B82-406B-4604-8D25-8D8DDB76804C",
                    DegradationProfileResource.CysalixLifecycleProfileD_Description,
                    10,
                    1.0, 0.78, 0.58, 0.36, 0.2, 0.1, 0.0),
                DegradationPatternCreator.Create(
                    DegradationProfileResource.CysalixLifecycleProfileE,
                    "3EDEACAB-20A8-4881-AD57-1DF9BC18331A",
                    DegradationProfileResource.CysalixLifecycleProfileE_Description,
                    15, 
                    1.0, 0.83, 0.67, 0.5, 0.33, 0.17, 0.0),
                DegradationPatternCreator.Create(
                    DegradationProfileResource.CysalixLifecycleProfileF,
                    "C79F02B2-276E-4326-9F90-4886A3A756D8",
                    DegradationProfileResource.CysalixLifecycleProfileF_Description,
                    20,
                    1.0, 0.86, 0.72, 0.6, 0.42, 0.24, 0.0),
                DegradationPatternCreator.Create(
                    DegradationProfileResource.CysalixLifecycleProfileG,
                    "842AD000-BF15-4699-86B4-8D63B6CBF8C6",
                    DegradationProfileResource.CysalixLifecycleProfileG_Description,
                    20, 
                    1.0, 0.9, 0.8, 0.7, 0.55, 0.3, 0.0),
                DegradationPatternCreator.Create(
                    DegradationProfileResource.CysalixLifecycleProfileH,
                    "1CF1FB2A-6FE1-4097-AF10-AB0365225A0F",
                    DegradationProfileResource.CysalixLifecycleProfileH_Description,
                    30, 
                    1.0, 0.96, 0.92, 0.86, 0.76, 0.4, 0.0),
                DegradationPatternCreator.Create(
                    DegradationProfileResource.CysalixLifecycleProfileI,
                    "4218AFA1-7FC8-4214-B210-AFAF8E054DFA",
                    DegradationProfileResource.CysalixLifecycleProfileI_Description,
                    30, 
                    1.0, 0.9, 0.8, 0.64, 0.42, 0.2, 0.0),
                DegradationPatternCreator.Create(
                    DegradationProfileResource.CysalixLifecycleProfileJ,
                    "B5343A6A-7122-4561-9257-E540DC8E1F36",
                    DegradationProfileResource.CysalixLifecycleProfileJ_Description,
                    50, 
                    1.0, 0.96, 0.9, 0.8, 0.58, 0.28, 0.0),
                DegradationPatternCreator.Create(
                    DegradationProfileResource.CysalixLifecycleProfileK,
                    "F888A6B6-0AD4-41AC-9B17-EC509420CF9B",
                    DegradationProfileResource.CysalixLifecycleProfileK_Description,
                    80, 
                    1.0, 0.88, 0.72, 0.55, 0.32, 0.12, 0.0),
                DegradationPatternCreator.Create(
                    DegradationProfileResource.CysalixLifecycleProfileL,
                    "5A60BAB4-4416-4BB2-B2EB-1495230E3E8D",
                    DegradationProfileResource.CysalixLifecycleProfileL_Description,
                    100,
                    1.0, 0.92, 0.86, 0.72, 0.42, 0.2, 0.0),
		    });

        /// <summary>
        /// Default OCI Component labels
        /// </summary>
        public static readonly string[] DEFAULT_OCI_LABELS = {"","New", "Very Good", "Good", "Fair", "Poor", "Very Poor", "End of Life"};

        /// <summary>
        /// Lower bound of the CoF range. RiskHelper reads CoFMin and CoFMax from the template's
        /// risk settings, not from these constants.
        /// </summary>
        public const int COFMIN = 1;
        /// <summary>
        /// Worked bound: the highest DEFAULT_LOF_SCALE entry is 5, and RiskHelper.RiskScore
        /// multiplies the LoF value by the CoF, so a CoF of 5 gives a risk score of 25.
        /// </summary>
        public const int COFMAX = 5;
		
        /// <summary>
        /// Default risk rating labels
        /// 
        /// 2015-02-06 V1.13.0 Task # 8496
        /// </summary>
        public static Dictionary<string, int> DEFAULT_RISK_LABELS = new Dictionary<string, int>
        {
            {"Low Risk", 4},
            {"Moderate Risk", 10},
            {"High Risk", 19},
            {"Extreme Risk", 25},
        };

        //20150114 aggregated costs vs years set max rows to 25
        public const int MAX_RISK_BENEFIT_ROWS = 25;

        /// <summary>
        /// Default Lof values from left to right:
        /// New, Very Good, Good, Fair, Poor, Very Poor, EoL
        /// 2015-02-06 V1.13.0 Task # 8496
        /// </summary>
        public static string[] DEFAULT_LOF_SCALE = { "1", "1", "2", "3", "4", "5", "5" };

        #endregion

        #region backlog
        public const string BacklogDefaultOCIId = "D03F8FA0-6419-4F26-8D80-60940E4D42C1";
        public const int BacklogDefaultThreshold = 3;
        #endregion
        
        public const int NUMBER_OF_RECORDS_FOR_PASTE_WARNING = 100;

        //Minimum Life must equal to 6
        public const int MINIMUM_LIFE = 6;

        /// <summary>
        /// Composite format string with a single {0} placeholder, meant for string.Format with the
        /// import date.
        /// </summary>
        public const string IMPORT_DATE_LABEL = "Imported on: {0}";

        public const string IMPORT_DATE_NOT_SET = "Import Date Not Set";
        /// <summary>
        /// RiskHelper.ValidateLoFIndex falls back to the OCI component whose ShortDescription
        /// equals this text. It is also the name that SiDisplayName turns into the OSI constant.
        /// </summary>
        public const string DEFAULT_OSI_NAME = "OSI";
        public const string DEFAULT_MIGRATION_OSI_DESCRIPTION = "This Service Index is generated by migration patch";

        /// <summary>
        /// The embedded \n puts the second sentence on its own line wherever the message is shown.
        /// </summary>
        public const string Message_NotAbleToSaveInDemoMode =
            "Changes cannot be saved using the demo version.\nAll changes will be reverted.";
        public const string SCO = "Surplus Carry Over";
    }
}
