/*
 * Names the folder that holds the sample files and the two demo file names. The folder path ends
 * in a backslash so a file name can be appended directly.
 */
using Lorleno.Common.CustomProfiles;

namespace Lorleno.Common.Component
{
    public class DemoFileConstants
    {
        public static string PredictorSamplesDirectory = ProfileConstants.PredictorDirectory + @"\Samples\";
        public static string UsDemoFileName = "Cysalix Sewer Scenario.ppf";
        public static string AusDemoFileName = "Cysalix Local Government Scenario.ppf";
    }
}
