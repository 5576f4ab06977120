using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Cysalix.Licence
{
    /// <summary>
    /// Helper class to store the licence expiry reminder setting
    /// </summary>
    public class LicenceExpiryNotifyHelper
    {
        /// <summary>
        /// configurationPath is joined to the file name directly, so it must end with a separator:
        /// "C:\Cfg\" gives "C:\Cfg\CysalixLicensing.xml". currentDate must be parseable by
        /// Convert.ToDateTime in the current culture.
        /// </summary>
        public void SetDontRemindMe(string configurationPath, string currentDate)
        {
            if (!Directory.Exists(configurationPath)) Directory.CreateDirectory(configurationPath);
            var filePath = configurationPath + "CysalixLicensing.xml";
            if (File.Exists(filePath))
            {
                XDocument doc = XDocument.Load(filePath);
                if (doc.Root == null)
                {
                    //this is wrong file
                    File.Delete(filePath);
                    new XDocument(new XElement("root", new XElement("DontRemindSetDate", currentDate))).Save(filePath);
                    return;
                }

                // get the item with the same key
                var val = doc.Elements("root").Elements("DontRemindSetDate").FirstOrDefault();
                if (val == null)
                {
                    //inserting Value
                    doc.Root.Add(new XElement("DontRemindSetDate", currentDate));
                    doc.Save(filePath);
                    return;
                }

                // update the existing value
                val.Value = currentDate;
                doc.Save(filePath);
                return;
            }
            //create new file
            new XDocument(new XElement("root", new XElement("DontRemindSetDate", currentDate))).Save(filePath);
        }

        /// <summary>
        /// Ge the value of DontRemindMe settings
        /// </summary>
        /// <param name="configurationPath"></param>
        /// <param name="expiryDate"></param>
        /// <returns></returns>
        public bool IsDontRemindMe(string configurationPath, DateTime expiryDate)
        {
            var configFile = configurationPath + "CysalixLicensing.xml";
            if (!Directory.Exists(configurationPath) || !File.Exists(configFile))
            {
                return false;
            }

            XDocument doc = XDocument.Load(configFile);
            if (doc.Root == null)
            {
                return false;
            }

            var val = doc.Elements("root").Elements("DontRemindSetDate").FirstOrDefault();
            if (val == null)
            {
                //Value not exists
                return false;
            }

            if (string.IsNullOrEmpty(val.Value))
            {
                //Invalid value was set 
                //We should prompt anyway
                return false;
            }

            var DontRemindMeSettingTime = Convert.ToDateTime(val.Value);
            return (expiryDate.AddDays(-30) < DontRemindMeSettingTime);
        }
    }
}
