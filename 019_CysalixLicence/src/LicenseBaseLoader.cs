/*
 * Maps handlers by version and content prototypes by identifier, then uses those maps to verify a
 * container and to turn its encoded content back into an object. ReadContent verifies first, finds
 * the prototype for the container's ContentIdentifier, makes a blank copy with NewInstance and
 * fills it from ContentString. LoadContent writes in the other direction. Static helpers read the
 * user's domain and computer name from environment variables.
 */
using System;
using System.Collections.Generic;
using Cysalix.Licence;

namespace Cysalix.Licence
{
    public class LicenseBaseLoader
    {
        protected IDictionary<int, ILicenseHandler> HandlerMap;
        protected IDictionary<string, ILicenseContent> AvailableContent;

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated key, so every handler version and
        /// every content identifier must be unique.
        /// </summary>
        public LicenseBaseLoader(IEnumerable<ILicenseHandler> handlers, IEnumerable<ILicenseContent> contents)
        {
            if (handlers == null) { throw new ArgumentNullException("handlers", "LicenseHandler list is null."); }
            if (contents == null) { throw new ArgumentNullException("contents", "LicenseContent list is null."); }

            this.HandlerMap = new Dictionary<int, ILicenseHandler>();
            this.AvailableContent = new Dictionary<string, ILicenseContent>();

            foreach (ILicenseHandler h in handlers)
            {
                HandlerMap.Add(h.Version, h);
            }

            foreach (ILicenseContent c in contents)
            {
                AvailableContent.Add(c.Identifier, c);
            }
        }

        #region ILicenseLoader Members

        public ILicenseHandler GetHandler(LicenseContainer container)
        {
            if (container == null) { throw new ArgumentNullException("container", "LicenseContainer is null."); }

            // An unknown version throws LicenseException instead of returning null.
            return GetHandler(container.Version);
        }

        private ILicenseHandler GetHandler(int version)
        {
            if (!this.HandlerMap.ContainsKey(version))
            {
                throw new LicenseException("Unknown license version.");
            }

            return this.HandlerMap[version];
        }

        /// <summary>
        /// Any exception, including one from a null container, a missing key resource or malformed
        /// signature text, is reported as false.
        /// </summary>
        public bool Verify(LicenseContainer container)
        {
            try
            {
                ILicenseHandler h = GetHandler(container);
                return h.Verify(container);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Signature and Version are left unchanged, so a signature made for the earlier
        /// ContentString no longer matches the new content.
        /// </summary>
        public void LoadContent(LicenseContainer container, ILicenseContent content)
        {
            container.ContentIdentifier = content.Identifier;
            container.ContentString = content.WriteToString();
        }

        public ILicenseContent ReadContent(LicenseContainer container)
        {

            if (!this.Verify(container)){
                return null;
            }

            // An unregistered identifier returns null, the same result as a failed verification,
            // so callers cannot tell the two cases apart.
            if (!this.AvailableContent.ContainsKey(container.ContentIdentifier))
            {
                return null;
            }

            ILicenseContent requestContent = this.AvailableContent[container.ContentIdentifier];

            // Filling a fresh instance leaves the shared prototype in AvailableContent untouched.
            ILicenseContent content = requestContent.NewInstance();

            content.ReadFromString(container.ContentString);

            return content;

        }

        #endregion

        /// <summary>
        /// Check whether the current user belongs to the Cysalix domain
        /// </summary>
        /// <returns></returns>
        public static bool IsCysalixUser()
        {
            // The comparison is made case-insensitive by upper-casing. An unset USERDOMAIN
            // variable gives false.
            var environment = GetCurrentDomainName();
            return (environment != null && environment.ToUpper() == "CYSALIX");
        }

        /// <summary>
        /// Get current user environment (Support all version of windows OS)
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentDomainName()
        {
            // Returns null when USERDOMAIN is not set. Callers check for null before comparing.
            return Environment.GetEnvironmentVariable("USERDOMAIN");
        }

        public static string GetComputerName()
        {
            return Environment.GetEnvironmentVariable("COMPUTERNAME");
        }
    }
}
