/*
 * Writes licence data to disk. InstallLicense saves a licence container to the licence file path.
 * InstallLicenceKey stores the key in a small XML file under a root element, together with a
 * reminder date and a protected time stamp. Both install methods catch and log every exception, so
 * a failed write never reaches the caller. GetDbConnectionOid always returns an empty string, and
 * InstallToken does nothing.
 */
using Lorleno.Common;
using Cysalix.Licence;
using Cysalix.Licence.Installer;
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Lorleno.Client.MyPredictor.Services
{
    public class LicenceInstaller : ILicenceInstaller
    {
        private readonly string _licenceFilePath;
        private readonly string _licenceKeyPath;
        private readonly ILicenseLoader _loader;

        public LicenceInstaller(ILicenseLoader loader, string licencePath, string licenceKeyPath)
        {
            _loader = loader;
            _licenceFilePath = licencePath;
            _licenceKeyPath = licenceKeyPath;
        }

        public void InstallLicense(LicenseContainer container)
        {
            try
            {
                LicenseContainer.WriteToFile(container, _licenceFilePath);
            }
            catch (Exception e)
            {
                GlobalLogger.WriteException(e);
            }
        }

        public void InstallLicenceKey(string licenceKey)
        {
            try
            {
                updateLicenceKeyFile(licenceKey, _licenceKeyPath);
            }
            catch (Exception e)
            {
                GlobalLogger.WriteException(e);
            }
        }

        /// <summary>
        /// Steps are: create the default file if it is missing, load it, and replace it if it has
        /// no root. Then set the key, write back the existing DontRemindSetDate value, stamp PCD
        /// with the protected current UTC time, and save. Malformed XML makes Load throw, which
        /// InstallLicenceKey logs.
        /// </summary>
        private void updateLicenceKeyFile(string licenceKey, string filepath)
        {
            if(!File.Exists(filepath))
            {
                createDefaultXmlFile(filepath);
            }
            var doc = XDocument.Load(filepath);
            // SetElementValue appends to doc.Root, so a document without a root is replaced by the
            // default one before any element is set.
            if(doc.Root == null)
            {
                File.Delete(filepath);
                createDefaultXmlFile(filepath);
                doc = XDocument.Load(filepath);
            }
            SetElementValue(doc, "CysalixLicenceKey", licenceKey);
            // Reading and then writing the value keeps an existing reminder date. If the element
            // is missing, it is added with an empty value.
            var dtr = getElementValue(doc, "DontRemindSetDate");
            SetElementValue(doc, "DontRemindSetDate", dtr);
            // The loader must be an Lorleno.Common.License.LicenseLoader. Any other type throws
            // InvalidCastException, which the caller logs.
            var setPCD = ((Lorleno.Common.License.LicenseLoader)_loader).Protect(DateTime.UtcNow.ToString());
            // The stamp comes from DateTime.UtcNow.ToString(), so its text follows the current
            // culture's date format before protection.
            SetElementValue(doc, "PCD", setPCD);
            doc.Save(filepath);
        }

        private void createDefaultXmlFile(string filepath)
        {
            new XDocument(
                new XElement("root",
                             new XElement("CysalixLicenceKey", ""))).Save(filepath);
        }


        /// <summary>
        /// Changes only the first matching child of a top-level root element. When there is none, a
        /// new child is appended to the document root.
        /// </summary>
        private void SetElementValue(XDocument doc, string elementName, string value)
        {
            var obj = doc.Elements("root").Elements(elementName).FirstOrDefault();
            if (obj == null)
            {
                doc.Root.Add(new XElement(elementName, value));
            }
            else
            {
                obj.Value = value;
            }
        }

        /// <summary>
        /// A missing element reads as an empty string.
        /// </summary>
        private string getElementValue(XDocument doc, string elementName)
        {
            var obj = doc.Elements("root").Elements(elementName).FirstOrDefault();
            if (obj == null) return string.Empty;
            return obj.Value;
        }

        public string GetDbConnectionOid(ILicenseLoader loader)
        {
            return String.Empty;
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        public void InstallToken(string token, ILicenseLoader loader)
        {
            
        }
    }
}
