/*
 * Holds the version constants for the simulation-settings, datasnapshot, result and engine
 * formats, plus the spatial-result format numbers. The *_LATEST methods format them as
 * "major.minor.patch". MITEZAVersionHelper compares incoming major and minor numbers against these
 * constants, so raising a MINOR marks older files as incompatible.
 */
namespace MITEZA.AWS.Common
{
    public static class VERSION
    {
        public const int SIMS_MAJOR = 0;
        public const int SIMS_MINOR = 5;
        public const int SIMS_PATCH = 2;

        public const int DS_MAJOR = 0;
        public const int DS_MINOR = 3;
        public const int DS_PATCH = 2;

        public const int RESULT_MAJOR = 0;
        public const int RESULT_MINOR = 18;
        public const int RESULT_PATCH = 0;

        public const int SIM_ENGINE_MAJOR = 0;
        public const int SIM_ENGINE_MINOR = 12;
        public const int SIM_ENGINE_PATCH = 0;

        public const int SPATIAL_RESULT_VERSION_1 = 1;  // CM only geojson
        public const int SPATIAL_RESULT_VERSION_2 = 2;  // Additional CSV, AC starts to support

        public static string ENGINE_LATEST()
        {
            return version(SIM_ENGINE_MAJOR, SIM_ENGINE_MINOR, SIM_ENGINE_PATCH);
        }

        public static string SIMS_LATEST()
        {
            return version(SIMS_MAJOR, SIMS_MINOR, SIMS_PATCH);
        }

        public static string DS_LATEST()
        {
            return version(DS_MAJOR, DS_MINOR, DS_PATCH);
        }

        public static string RESULT_LATEST()
        {
            return version(RESULT_MAJOR, RESULT_MINOR, RESULT_PATCH);
        }

        /// <summary>
        /// The spatial result version is a single integer rather than a triple, so this returns
        /// "2".
        /// </summary>
        public static string DsSPATIAL_RESULT_LATEST()
        {
            return $"{SPATIAL_RESULT_VERSION_2}";
        }

        /// <summary>
        /// (0, 18, 0) gives "0.18.0".
        /// </summary>
        private static string version(int major, int minor, int patch)
        {
            return $"{major}.{minor}.{patch}";
        }
    }
}
