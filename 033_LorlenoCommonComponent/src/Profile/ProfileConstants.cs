/*
 * Builds the folder paths for stored profiles, rooted in the current user's application data
 * folder.
 */
namespace Lorleno.Common.Component.Profile
{
    using System.IO;
    using System;

    public class ProfileConstants
    {
        public static string PredictorDirectory = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"\Cysalix\myPredictor");
        public static string ProfileDirectory = "Profiles";
        public static string PivotProfileDirectory = "PivotProfiles";
        /// <summary>
        /// Static initializers run in declaration order, so the three fields above must stay
        /// declared first; this value is computed once and ignores later reassignments of them.
        /// </summary>
        public static string PredictorPivotProfileDirectory = Path.Combine(PredictorDirectory, ProfileDirectory, PivotProfileDirectory);
    }
}
