/*
 * Reports the current format versions and checks incoming version strings against them. The
 * validators reject empty strings first, then call isBreakingChanges, which splits
 * "major.minor.patch" and compares it with the VERSION constants for the given type. Every failure
 * is raised as InvalidVersionException.
 */
using System;

namespace MITEZA.AWS.Common.Versioning
{
    public static class MITEZAVersionHelper
    {
        /// <summary>
        /// Gives, for example, "Engine:0.12.0; Ds:0.3.2; Sims:0.5.2; Result:0.18.0;
        /// DsSpatialResult:2".
        /// </summary>
        public static string Latest()
        {
            return $"Engine:{SimEngineVersion()}; Ds:{DatasnapshotVersion()}; Sims:{SimulationSettingsVersion()}; Result:{ResultVersion()}; DsSpatialResult:{DsSpatialResultVersion()}";
        }

        public static string SimEngineVersion()
        {
            return VERSION.ENGINE_LATEST();
        }

        /// <summary>
        /// A fixed literal not read from VERSION. It matches ENGINE_LATEST today but will not
        /// follow changes to those constants.
        /// </summary>
        public static string SimEngineV7Version()
        {
            return "0.12.0";
        }

        public static string DatasnapshotVersion()
        {
            return VERSION.DS_LATEST();
        }

        public static string ResultVersion()
        {
            return VERSION.RESULT_LATEST();
        }

        public static string SimulationSettingsVersion()
        {
            return VERSION.SIMS_LATEST();
        }

        public static string DsSpatialResultVersion()
        {
            return VERSION.DsSPATIAL_RESULT_LATEST();
        }

        /// <summary>
        /// "1" gives the GeoJSON type only, and "2" gives GeoJSON and CSV. "3" or "abc" reach the
        /// final throw, and null or empty throws earlier.
        /// </summary>
        public static DataType[] SpatialResultTypesByVersion(string dsSpatialResultVersion)
        {
            if (string.IsNullOrEmpty(dsSpatialResultVersion))
            {
                throw new InvalidVersionException("Ds spatial result file version is empty.");
            }

            if (Int32.TryParse(dsSpatialResultVersion, out var dsSpatialResultInt))
            {
                switch (dsSpatialResultInt)
                {
                    case VERSION.SPATIAL_RESULT_VERSION_1:
                        return new DataType[] {DataType.DsSpatialResult_GeoJSON};
                    case VERSION.SPATIAL_RESULT_VERSION_2:
                        return new DataType[] {DataType.DsSpatialResult_GeoJSON, DataType.DsSpatialResult_CSV};
                }
            }

            throw new InvalidVersionException($"DsSpatialResultVersion:{dsSpatialResultVersion} is invalid");
        }

        /// <summary>
        /// A string that does not have three dot-separated parts throws "Missing version." from
        /// isBreakingChanges.
        /// </summary>
        public static void ValidateDatasnapshotVersion(string ds_version)
        {
            if (string.IsNullOrEmpty(ds_version))
            {
                throw new InvalidVersionException("Datasnapshot file version is empty. Please update your desktop application to the latest and try again.");
            }

            if (isBreakingChanges(ds_version, DataType.Datasnapshot))
            {
                throw new InvalidVersionException("Datasnapshot file is not compatible. Please update your desktop application to the latest and try again.");
            }
        }

        public static void ValidateSimsettingsVersion(string sims_version)
        {
            if (string.IsNullOrEmpty(sims_version))
            {
                throw new InvalidVersionException("Simsettings file version is empty. Please update your desktop application to the latest and try again.");
            }

            if (isBreakingChanges(sims_version, DataType.simSettings))
            {
                throw new InvalidVersionException("Simulation settings file is not compatible. Please update your desktop application to the latest and try again.");
            }
        }

        /// <summary>
        /// Only major and minor are read, and the patch part is ignored. Parts that fail to parse
        /// count as 0 because TryParse's result is not checked. With SIMS_MINOR 5, "0.4.9" is
        /// breaking while "0.5.0" and "1.0.0" are not. A null type compares against the engine
        /// constants, and any type outside the listed cases counts as breaking.
        /// </summary>
        private static bool isBreakingChanges(string version, DataType? type = null)
        {
            var SplitVersion = version.Split(new[] { '.' });
            if (SplitVersion.Length != 3)
            {
                throw new InvalidVersionException("Missing version.");
            }

            int.TryParse(SplitVersion[0], out var Major);
            int.TryParse(SplitVersion[1], out var Minor);

            switch (type) {
                case DataType.simSettings:
                    return Major == 0 ? Minor < VERSION.SIMS_MINOR : Major < VERSION.SIMS_MAJOR;
                case DataType.Datasnapshot:
                    return Major == 0 ? Minor < VERSION.DS_MINOR : Major < VERSION.DS_MAJOR;
                case DataType.Result_All:
                    return Major == 0 ? Minor < VERSION.RESULT_MINOR : Major < VERSION.RESULT_MAJOR;
                case null:
                    return Major == 0 ? Minor < VERSION.SIM_ENGINE_MINOR : Major < VERSION.SIM_ENGINE_MAJOR;
                default:
                    return true;
            }
        }
    }
}
