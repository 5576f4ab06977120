/*
 * Signed envelope stored in a licence file: handler version, content type identifier, Base64
 * content text and Base64 signature. XmlSerializer writes it to disk and reads it back. Any I/O or
 * XML error is wrapped in LicenseException, and reading reports every failure with the same
 * file-not-found message.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Cysalix.Licence
{

    public class LicenseContainer
    {

        /// <summary>
        /// Version selects the handler in LicenseBaseLoader and ContentIdentifier selects the
        /// content type. Signature is checked against a hash of ContentString.
        /// </summary>
        public int Version;
        public string ContentIdentifier;
        public string ContentString;
        public string Signature;

        public static void WriteToFile(LicenseContainer c, string filename)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(LicenseContainer));
                // StreamWriter replaces an existing file of the same name.
                using (TextWriter writer = new StreamWriter(filename))
                {
                    serializer.Serialize(writer, c);
                }
            }
            catch (Exception ex)
            {
                throw new LicenseException("Unable to write license file.", ex);
            }
        }

        public static LicenseContainer ReadFromFile(string filename)
        {
            try
            {
                var serializer = new XmlSerializer(typeof(LicenseContainer));
                using (TextReader reader = new StreamReader(filename))
                {
                    LicenseContainer lc = (LicenseContainer)serializer.Deserialize(reader);
                    return lc;
                }
            }
            catch (Exception ex)
            {
                throw new LicenseException("Unable to find license file.", ex);
            }                       
        }
    }
}
