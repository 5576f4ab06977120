using System;
using System.Collections.Specialized;
using System.Configuration;

namespace Lorleno.Client.MyPredictor.Common.Settings
{
    /// <summary>
    /// The user-scoped settings of the MyPredictor module, shared through one instance; Save writes
    /// them to the user's configuration file.
    /// </summary>
    public sealed class Configurations : ApplicationSettingsBase
    {
        private static readonly Configurations instance = (Configurations)Synchronized(new Configurations());

        private Configurations()
        {
        }

        public static Configurations Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The skin applied to every form at start.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Caramel")]
        public string FormStyle
        {
            get { return (string)this["FormStyle"]; }
            set { this["FormStyle"] = value; }
        }

        /// <summary>
        /// Whether the start looks for a newer version (at most once every 30 days).
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool IsCheckUpdate
        {
            get { return (bool)this["IsCheckUpdate"]; }
            set { this["IsCheckUpdate"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("2000-01-01")]
        public DateTime LastUpdateDate
        {
            get { return (DateTime)this["LastUpdateDate"]; }
            set { this["LastUpdateDate"] = value; }
        }

        /// <summary>
        /// Paths of the recently opened portfolios, the latest first.
        /// </summary>
        [UserScopedSetting]
        public StringCollection RecentFiles
        {
            get { return (StringCollection)this["RecentFiles"] ?? new StringCollection(); }
            set { this["RecentFiles"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsUsePredefinedPalette
        {
            get { return (bool)this["IsUsePredefinedPalette"]; }
            set { this["IsUsePredefinedPalette"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string DefaultPalette
        {
            get { return (string)this["DefaultPalette"]; }
            set { this["DefaultPalette"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsUseHatchStyle
        {
            get { return (bool)this["IsUseHatchStyle"]; }
            set { this["IsUseHatchStyle"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsShowLogicTreeView
        {
            get { return (bool)this["IsShowLogicTreeView"]; }
            set { this["IsShowLogicTreeView"] = value; }
        }

        /// <summary>
        /// Whether report results are kept between openings of a report.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool IsEnableReportCache
        {
            get { return (bool)this["IsEnableReportCache"]; }
            set { this["IsEnableReportCache"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Round")]
        public OciBandingType OciBandingType
        {
            get { return (OciBandingType)this["OciBandingType"]; }
            set { this["OciBandingType"] = value; }
        }

        /// <summary>
        /// The number of analysis years a new strategy starts with.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("20")]
        public int DefaultSimulationYear
        {
            get { return (int)this["DefaultSimulationYear"]; }
            set { this["DefaultSimulationYear"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsPredictionCheckSimulation
        {
            get { return (bool)this["IsPredictionCheckSimulation"]; }
            set { this["IsPredictionCheckSimulation"] = value; }
        }
    }
}
