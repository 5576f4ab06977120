using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Lorleno.Common.Info
{
    public class AppInfoHelper
    {
        #region Variables

        private const string INSTALLINFO_FILENAME = "mppInstall.info";
        private const string LICENCE_FILENAME = "Cysalix.lic";
        private const string TEMP_LICENCE_FILENAME = "Cysalix-tempDONOTREMOVE.lic";

        #endregion

        /// <summary>
        /// read from installation location
        /// </summary>
        public static AppInfo Reader(string applicationPath)
        {
            var fileName = Path.Combine(applicationPath, INSTALLINFO_FILENAME);
            if (!File.Exists(fileName))
                return CreateInstallInfo(fileName);
            var appInfo = new AppInfo();
            appInfo.New();
            try
            {
                appInfo = Deserialise<AppInfo>(fileName);
            }
            catch (Exception ex)
            {
                CreateInstallInfo(fileName);
                appInfo = Deserialise<AppInfo>(fileName);
            }
            return appInfo;
        }

        public static string Update(string applicationPath)
        {
            var appInfo = Reader(applicationPath);
            if (!appInfo.CanUpdate())
            {
                return
                    "We are sorry, but your trial has exceed maximum extended trial time. Please contact Cysalix for more information.";
            }
            appInfo.StartDate = System.DateTime.UtcNow;

            try
            {
                var fileName = Path.Combine(applicationPath, INSTALLINFO_FILENAME);
                Serialise(appInfo, fileName);
            }
            catch (Exception ex)
            {
                return
                    string.Format(
                        "Something went wrong while we were trying to extend your trial, please send this details '{0}' to support@company.example for troubleshooting. Thank you",
                        ex.Message);
            }
            return null;
        }

        public static string StartTrial(string applicationPath)
        {
            var licfilePath = Path.Combine(applicationPath, LICENCE_FILENAME);
            if (File.Exists(licfilePath))
            {
                //Overwrite temp file.
                var tempFilePath = Path.Combine(applicationPath, TEMP_LICENCE_FILENAME);
                File.Copy(licfilePath, tempFilePath, true);

                //Delete Licence file
                File.Delete(licfilePath);
            }

            var appInfo = Reader(applicationPath);
            if (IsCysalixUser())
            {
                appInfo.IgnoreInternal = true;
                appInfo.StartDate = System.DateTime.UtcNow;
            }

            try
            {
                var fileName = Path.Combine(applicationPath, INSTALLINFO_FILENAME);
                Serialise(appInfo, fileName);
            }
            catch (Exception ex)
            {
                return
                    string.Format(
                        "Something went wrong, please send this details '{0}' to support@company.example for troubleshooting. Thank you",
                        ex.Message);
            }
            return null;
        }

        public static string InternalReset(string applicationPath)
        {
            //Copy Temp to licence
            var tempTFilePath = Path.Combine(applicationPath, TEMP_LICENCE_FILENAME);

            var licfilePath = Path.Combine(applicationPath, LICENCE_FILENAME);
            if (!File.Exists(licfilePath) && File.Exists(tempTFilePath))
            {
                //Copy File
                File.Copy(tempTFilePath, licfilePath, true);

                //Delete temp file
                File.Delete(tempTFilePath);
            }

            //delete install file for internal users
            if (IsCysalixUser())
            {
                var installInfoFilePath = Path.Combine(applicationPath, INSTALLINFO_FILENAME);
                if (File.Exists(installInfoFilePath))
                {
                    File.Delete(installInfoFilePath);
                }
            }
            return null;
        }

        /// <summary>
        /// Deletes and recreates the installation info file.
        /// </summary>
        private static AppInfo CreateInstallInfo(string filePath)
        {
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
            var appInfo = new AppInfo();
            appInfo.New();
            Serialise(appInfo, filePath);
            return appInfo;
        }

        /// <summary>
        /// This method takes the path for an Xml file and deserialises it into an instance of an object.
        /// </summary>
        /// <typeparam name="T">The Type of the object to create.</typeparam>
        /// <param name="xmlPath">The path to the Xml file to deserialise.</param>
        /// <returns>The deserialised object.</returns>
        public static T Deserialise<T>(string xmlPath)
        {
            object res = Deserialise(xmlPath, typeof(T));
            return (T)res;
        }

        /// <summary>
        /// This method serialises an object into an Xml file.
        /// </summary>
        /// <typeparam name="T">The Type of the object being serialised.</typeparam>
        /// <param name="obj">The object to serialise.</param>
        /// <param name="outputPath">The path to write the Xml output to.</param>
        public static void Serialise<T>(T obj, string outputPath)
        {
            Serialise(obj, typeof(T), outputPath);
        }

        /// <summary>
        /// This method deserialises an object from an Xml file.
        /// </summary>
        /// <param name="xmlPath">The path to the Xml file to deserialise.</param>
        /// <param name="objectType">The Type of the object to be returned.</param>
        /// <returns>The created object.</returns>
        private static object Deserialise(string xmlPath, Type objectType)
        {
            object res;
            using (TextReader reader = new StreamReader(xmlPath))
            {
                using (XmlTextReader xmlReader = new XmlTextReader(reader))
                {
                    xmlReader.XmlResolver = null;
                    XmlSerializer deserialiser = new XmlSerializer(objectType);
                    if (!deserialiser.CanDeserialize(xmlReader))
                    {
                        throw new ArgumentException("Invalid xml.");
                    }

                    res = deserialiser.Deserialize(xmlReader);
                }
            }
            return res;
        }

        /// <summary>
        /// This method serialises an object into an Xml file.
        /// </summary>
        /// <param name="obj">The object to serialise.</param>
        /// <param name="objType">The Type of the object to serialise.</param>
        /// <param name="outputPath">The path to write the Xml output to.</param>
        private static void Serialise(object obj, Type objType, string outputPath)
        {
            using (TextWriter writer = new StreamWriter(outputPath))
            {
                using (XmlTextWriter xmlWriter = new XmlTextWriter(writer))
                {
                    xmlWriter.Formatting = Formatting.Indented;
                    XmlSerializer serialiser = new XmlSerializer(objType);
                    serialiser.Serialize(xmlWriter, obj);
                }
            }
        }

        private static bool IsCysalixUser()
        {
            var domainName = GetCurrentDomainName();
            return domainName != null && (domainName.ToUpper() == "CYSALIX");
        }

        private static string GetCurrentDomainName()
        {
            var domainName = Environment.GetEnvironmentVariable("USERDOMAIN");
            return domainName;
        }
    }
}
