/*
 * Builds the folder paths for stored profiles and pivot profiles under the user's roaming
 * application data folder.
 */
using System;
namespace Lorleno.Common.CustomProfiles
{
    public class ProfileConstants
    {
        public ProfileConstants() { }

        public static string PredictorDirectory =
           Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
           "\\Cysalix\\myPredictor";

        public static string ProfileDirectory = "Profiles";

        public static string PivotProfileDirectory = "PivotProfiles";

        /// <summary>
        /// Static fields initialise in textual order, so this must stay below the three paths it
        /// combines; it is computed once and does not follow later changes to them.
        /// </summary>
        public static string PredictorPivotProfileDirectory =  System.IO.Path.Combine(PredictorDirectory, ProfileDirectory, PivotProfileDirectory);
    }
}
