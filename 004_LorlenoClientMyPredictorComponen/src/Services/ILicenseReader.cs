/*
 * License access: the current license content, its loader and product mode, and refreshes of
 * license and predictor status. It also offers a validity check, import and integration rights as
 * string arrays, per-feature enabled checks, and demo and trial queries.
 */
using Lorleno.Common.License;
using Lorleno.Infrastructure.Interface.Constants;
using Cysalix.Licence;

namespace Lorleno.Client.MyPredictor.Component.Services
{
    public interface ILicenseReader
    {
        AssetIndexLicenseContent Current { get; }

        LicenseLoader Loader { get; }

        ProductMode ProductMode { get; }

        void UpdateLicenseStatus();

        void UpdatePredictorStatus(AssetIndexLicenseContent content);
        
        bool Check();

        string[] GetImportRights();

        string[] GetIntegrationRights();

        bool MCDMEnabled();

        bool OptimizationEnabled();

        bool EsriEnabled();

        bool BiExportEnabled();
        
        bool EnvironmentalParamEnabled();

        bool IsValidDemoMode();

        bool IsDemoExpired();

        /// <summary>
        /// Method form of the ProductMode property above.
        /// </summary>
        ProductMode GetProductMode();

        int GetTrialRemainingDays();
    }
}
