/*
 * Declares what callers can ask of the current license: its content and loader, import and
 * integration rights, optional feature switches, the product mode, and demo or trial state.
 */
using Cysalix.Licence;
using Lorleno.Common.License;
using Lorleno.Infrastructure.Interface.Constants;

namespace Lorleno.Client.MyPredictor.Interface.Services
{
    public interface ILicenseReader
    {
        AssetIndexLicenseContent Current { get; }

        LicenseLoader Loader { get; }

        ProductMode ProductMode { get; }

        void UpdateLicenseStatus();

        /// <summary>
        /// Takes the license content to evaluate as a parameter, while UpdateLicenseStatus takes
        /// none.
        /// </summary>
        void UpdatePredictorStatus(AssetIndexLicenseContent content);

        bool Check();

        string[] GetImportRights();

        string[] GetIntegrationRights();

        bool MCDMEnabled();
        bool OptimizationEnabled();

        bool EsriEnabled();

        bool BiExportEnabled();
        bool IsValidDemoMode();

        bool IsDemoExpired();
        ProductMode GetProductMode();
        int GetTrialRemainingDays();

    }
}
