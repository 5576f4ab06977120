/*
 * Shared names and numeric limits for the default service index, funding source labels, hierarchy
 * score bounds and risk rating counts.
 */
using System;

namespace MITEZA.Simulation.Object.Helper
{
    public static class Constants
    {
        public const string OSI = "OSI (Service Index)";
        public const string DEFAULT_OSI_NAME = "OSI";
        public const string DEFAULT_FUNDING_SOURCE_NAME = "General Funding";
        public const string FORCE_RULE_FUNDING_SOURCE_NAME = "Forced Rule";

        /// <summary>
        /// NA is -1, outside the 0 to 5 range set by BEGIN and END, and EOF is 6, one past END.
        /// </summary>
        public const int HIERARCHY_SCORE_NA = -1;
        public const int HIERARCHY_SCORE_BEGIN = 0;
        public const int HIERARCHY_SCORE_END = 5;
        public const int HIERARCHY_SCORE_EOF = 6;
        public const int DEFAULT_SCORE_NUM = 5;

        public const int MAX_RISK_RATING_COUNT = 10;
        public const int MIN_RISK_RATING_COUNT = 4;
    }
}
