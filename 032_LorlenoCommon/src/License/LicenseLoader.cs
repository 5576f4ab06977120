/*
 * Loads a licence container from a file, checks it through a handler chosen by the container's
 * version, and turns its stored content string back into a content object built from registered
 * prototypes. Handlers and prototypes are registered once in the constructor and looked up by key
 * afterwards. LoadLicense also reads a licence key file and stores the key and a decrypted
 * last-check value in LicenseStatus, so callers get both effects from one call. Several interface
 * members return fixed answers and ignore their connection argument.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Cysalix.Licence;
using Lorleno.Common.Helper;
using Lorleno.Client.Common;
namespace Lorleno.Common.License
{
    public class LicenseLoader : ILicenseLoader
    {

        #region Constructor

        /// <summary>
        /// Duplicate handler versions or content identifiers make Dictionary.Add throw
        /// ArgumentException; both file paths are fixed here from the application folder.
        /// </summary>
        public LicenseLoader(IEnumerable<ILicenseHandler> handlers, IEnumerable<ILicenseContent> contents)
        {
            _handlerMap = new Dictionary<int, ILicenseHandler>();
            _availableContent = new Dictionary<string, ILicenseContent>();

            foreach (ILicenseHandler handler in handlers)
            {
                _handlerMap.Add(handler.Version, handler);
            }

            foreach (ILicenseContent content in contents)
            {
                _availableContent.Add(content.Identifier, content);
            }

            _licenseFilePath = Path.Combine(SpecialPathHelper.ApplicationFolderFullPath, "Cysalix.lic");
            _licenseKeyPath = Path.Combine(SpecialPathHelper.ApplicationFolderFullPath, "CysalixLicensing.xml");
        }

        #endregion

        #region Fields and properties

        /// <summary>
        /// Keyed by handler Version; GetHandler looks containers up by their Version.
        /// </summary>
        protected IDictionary<int, ILicenseHandler> _handlerMap;

        /// <summary>
        /// Prototypes keyed by Identifier; ReadContent fills a NewInstance of one rather than the
        /// registered object.
        /// </summary>
        protected IDictionary<string, ILicenseContent> _availableContent;

        private readonly string _licenseFilePath;

        private readonly string _licenseKeyPath;

        public string LicenseKeyPath
        {
            get
            {
                return _licenseKeyPath;
            }
        }

        public string LicenseFilePath
        {
            get { return _licenseFilePath; }
        }

        /// <summary>
        /// Used both by Protect and to decrypt the stored last-check value, so the two must share
        /// it.
        /// </summary>
        private readonly string PASSWORD = "<LICENSE_PASSWORD>";

        #endregion

        #region Implement ILicenseLoader interface

        public ILicenseHandler GetHandler(LicenseContainer container)
        {
            return GetHandler(container.Version);
        }

        /// <summary>
        /// An unknown version returns null instead of throwing; Verify treats null as failure.
        /// </summary>
        public ILicenseHandler GetHandler(int version)
        {
            if (_handlerMap.ContainsKey(version))
                return _handlerMap[version];

            return null;
        }

        /// <summary>
        /// Any exception from lookup or verification is logged and reported as false.
        /// </summary>
        public bool Verify(LicenseContainer container)
        {
            try
            {
                ILicenseHandler lHandler = GetHandler(container);
                if (lHandler == null)
                    return false;

                return lHandler.Verify(container);
            }
            catch (Exception exception)
            {
                GlobalLogger.WriteException(exception);
                return false;
            }
        }

        /// <summary>
        /// The connection argument is unused. The application folder is tried before the executing
        /// assembly's folder; when neither file exists, or reading throws LicenseException, an
        /// empty container is returned, while other exceptions propagate.
        /// </summary>
        public LicenseContainer LoadLicense(DbConnection dbConnection = null)
        {
            var licenseFilePath = _licenseFilePath;
            var licenseContainer = new LicenseContainer();

            try
            {
                if (File.Exists(licenseFilePath))
                {
                    licenseContainer = LicenseContainer.ReadFromFile(licenseFilePath);
                }
                else
                {
                    //Alternate Licence Path (next to Calculation Engine or Server Agent)
                    var alternateLicenceFilePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Cysalix.lic");

                    if (File.Exists(alternateLicenceFilePath))
                        licenseContainer = LicenseContainer.ReadFromFile(alternateLicenceFilePath);
                }
            }
            catch (LicenseException e)
            {
                GlobalLogger.WriteException(e);
            }

            // Runs whether or not a licence file was found, so LicenseStatus is refreshed on every
            // load that reaches this point.
            LoadLicenceKey();

            return licenseContainer;
        }

        /// <summary>
        /// Inverse of ReadContent: the identifier recorded here is the key ReadContent uses to find
        /// a prototype.
        /// </summary>
        public void LoadContent(LicenseContainer container, ILicenseContent content)
        {
            container.ContentIdentifier = content.Identifier;
            container.ContentString = content.WriteToString();
        }

        /// <summary>
        /// Returns null for a null container or a missing or unregistered identifier; ContentString
        /// is parsed by the new instance.
        /// </summary>
        public ILicenseContent ReadContent(LicenseContainer container)
        {
            if (container == null)
                return null;

            if (container.ContentIdentifier == null || !_availableContent.ContainsKey(container.ContentIdentifier))
                return null;

            var content = _availableContent[container.ContentIdentifier].NewInstance();
            content.ReadFromString(container.ContentString);

            return content;
        }

        /// <summary>
        /// Fixed answer: licence checks are never skipped.
        /// </summary>
        public bool IsLicenseSkip()
        {
            return false;
        }

        /// <summary>
        /// Fixed answer: licensing always applies, whatever the connection.
        /// </summary>
        public bool IsUseLicense(DbConnection dbConnection = null)
        {
            return true;
        }

        #endregion

        #region Help function

        /// <summary>
        /// Depends on GetCurrentDomainName; a null domain also gives false.
        /// </summary>
        public static bool IsCysalixUser()
        {
            // Compares in upper case, so "cysalix" and "Cysalix" both match; an empty domain never
            // matches.
            return GetCurrentDomainName()?.ToUpper() == "CYSALIX";
        }

        public static string GetCurrentDomainName()
        {
            try
            {
                // The USERDOMAIN variable wins when set; only otherwise is
                // Environment.UserDomainName asked, and any exception yields an empty string.
                return Environment.GetEnvironmentVariable("USERDOMAIN") ?? Environment.UserDomainName;
            }
            catch (Exception e)
            {
                GlobalLogger.WriteException("unable to retrieve domain.", e);
                return string.Empty;
            }
        }

        #endregion


        /// <summary>
        /// Prefers the XML key file; the plain-text key file is read only when the XML file is
        /// absent. The finally block runs on every early return and exception, so LicenseStatus
        /// always ends with the values read so far, or empty strings when nothing was read.
        /// </summary>
        private void LoadLicenceKey()
        {
            var licenseKey = string.Empty;
            var lastCheck = string.Empty;
            try
            {
                if (!File.Exists(_licenseKeyPath))
                {
                    var filePath = Path.Combine(SpecialPathHelper.ApplicationFolderFullPath, "CysalixLicenceKey.txt");

                    if (!File.Exists(filePath))
                        return;

                    //Deprecated
                    using (TextReader tr = new StreamReader(filePath))
                    {
                        // The whole file, including any trailing newline, becomes the key.
                        licenseKey = tr.ReadToEnd();
                    }
                }
                else
                {
                    var doc = XDocument.Load(_licenseKeyPath);
                    if (doc.Root == null) return;

                    // Expects a root element named root with a key child; any other root name
                    // gives no node and an early return.
                    var keyNode = doc.Elements("root").Elements("CysalixLicenceKey").FirstOrDefault();
                    if (keyNode == null) return;

                    licenseKey = keyNode.Value;

                    var pcdNode = doc.Elements("root").Elements("PCD").FirstOrDefault();
                    // The PCD element is optional; a failing decryption is caught below, leaving
                    // the key set and LastCheck empty.
                    if (pcdNode != null && !string.IsNullOrEmpty(pcdNode.Value))
                    {
                        lastCheck = SimpleEncryptHelper.Decrypt(pcdNode.Value, PASSWORD);
                    }

                }
            }
            catch (Exception e)
            {
                GlobalLogger.WriteException(e);
            }
            finally
            {
                LicenseStatus.LicenceKey = licenseKey;
                LicenseStatus.LastCheck = lastCheck;
            }
        }

        /// <summary>
        /// Encrypts with the same password LoadLicenceKey uses, so its output can be stored as the
        /// PCD value and read back.
        /// </summary>
        public string Protect(string plainText)
        {
            return SimpleEncryptHelper.Encrypt(plainText, PASSWORD);
        }

        /// <summary>
        /// Fixed answers: no token or uid is returned and no token counts as internal or external;
        /// the connection is ignored.
        /// </summary>
        public string GetLicenseToken(DbConnection dbConnection = null)
        {
            return "";
        }

        public bool IsInternalToken(string licenseToken, DbConnection dbConnection = null)
        {
            return false;
        }

        public bool IsExternalToken(string licenseToken, DbConnection dbConnection = null)
        {
            return false;
        }

        public string GetUid(DbConnection dbConnection = null)
        {
            return "";
        }
    }
}
