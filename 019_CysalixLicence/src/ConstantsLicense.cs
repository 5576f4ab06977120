/*
 * Holds the constants the licence code shares: the handler and content version numbers, the
 * licence file name, a rights identifier pair, the location of the download-link file, and a
 * far-future date for licences that never expire. It also holds the licence type enum and a helper
 * that reads that enum's display text.
 */
using System;

namespace Cysalix.Licence
{
    public static class ConstantsLicense
    {
        public const int LICENSE_HANDLER_VERSION = 1;
        /// <summary>
        /// Handler version 1 is the Version key used by DummyLicenseHandler.
        /// LicenseStatus.Initialize compares the content version with VersionId and marks the
        /// licence invalid when they differ.
        /// </summary>
        public const string LICENSE_CONTENT_VERSION = "4";
        public const string LICENSE_FILE = "Cysalix.lic";
        public const string RIGHT_FEATURE = "";
        public const string RIGHT_FEATURE_OID = "{07A050DF-DBC4-4CF7-9FC9-03A7938942FA}";
        public const string LICENCE_URI_REPOSITORY = "http://files.cysalix.example/Release/Licence/CysalixLicenceURI.xml";
        /// <summary>
        /// Returns the moment one year and one day before DateTime.MaxValue. That lies after any
        /// current time, so HasLicenseExpired never reports a licence with this date as expired.
        /// </summary>
        public static DateTime NonExpireDate
        {
            get
            {
                var dt = DateTime.MaxValue;
                return dt.AddYears(-1).AddDays(-1);
            }
        }
        public enum LicenseType
        {
            [System.ComponentModel.Description("Never Expire")]
            NeverExpire = 0,
            [System.ComponentModel.Description("Custom")]
            Custom,
            [System.ComponentModel.Description("Demo")]
            Demo,
            [System.ComponentModel.Description("Standard")]
            Standard
        }

        /// <summary>
        /// Returns the Description attribute text, or the member name when there is none;
        /// NeverExpire gives "Never Expire". GetField looks the field up by the value's ToString
        /// name, so the value must be a named member of its enum.
        /// </summary>
        public static string GetEnumDescriptionAttributeValues(Enum value)
        {
            System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());

            System.ComponentModel.DescriptionAttribute[] attributes = (System.ComponentModel.DescriptionAttribute[])fi.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);

            if (attributes.Length > 0) {
                return attributes[0].Description;
            }
            return value.ToString();
        }
    }
}
