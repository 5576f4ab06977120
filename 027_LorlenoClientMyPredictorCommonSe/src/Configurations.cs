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

        [UserScopedSetting]
        [DefaultSettingValue("Round")]
        public OciBandingType OciBandingType
        {
            get { return (OciBandingType)this["OciBandingType"]; }
            set { this["OciBandingType"] = value; }
        }
    }
}
