/*
 * Defines the product name and the user-facing error, validation and status message texts for the
 * Esri integration. ProductName is also interpolated into the wizard's welcome page title and
 * text.
 */
namespace Lorleno.Client.MyPredictor.Esri
{
    public class Constants
    {
        #region common properties
        public const string ProductName                         = "Esri ArcGIS Online & ArcGIS Enterprise";
        #endregion

        #region error messages
        public const string ErrorInvalidUrl                     = "Unable to open the url provided";

        /// <summary>
        /// Built with string.Format when the type is initialized, so it is a static readonly field
        /// rather than a const; the number 10.3 is formatted with the culture current at that
        /// moment, giving "10,3" under a comma-decimal culture.
        /// </summary>
        public readonly static string Validation_InvalidServerVersion = string.Format("The service does not complied with the minimum supported version {0}", 10.3);
        public const string Validation_NameNotDefined           = "Service name is empty";
        public const string Validation_ServiceUrlNotValid       = "Service url is empty or in incorrect format";
        public const string Validation_InvalidSecurityCredential= "Please provide your user credentials, there are missing values";
        public const string Validation_ServiceNameNotUnique     = "Service name already exists";
        public const string Validation_ServiceUrlNotUnique      = "Service url has already been added to another service";
        public const string Validation_ServiceUrlWrongEnding    = "Service URL must end with 'FeatureServer'";
        public static string Validation_GetTokenUrlNotDefined   = "The url to fetch token is empty";

        /// <summary>
        /// Status text for a passed connection test rather than an error.
        /// </summary>
        public const string ConnectionSuccessful = "Connection test successful";

        public const string Error_Not_Template = "Template was not defined";
        public const string Error_Not_Service  = "Unable to find service in database";
        #endregion
    }
}
