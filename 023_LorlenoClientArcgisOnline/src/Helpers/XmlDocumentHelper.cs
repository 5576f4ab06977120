/*
 * Reads and writes objects as XML files with XmlSerializer. An empty path throws in both methods.
 * Other failures are logged rather than thrown: ReadDocument returns default(T) for a missing file
 * or for a read or parse error, and SaveDocument reports success as a bool.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Lorleno.Client.ArcgisOnline.Helpers
{
    public class XmlDocumentHelper : IXmlDocumentHelper
    {
        public T ReadDocument<T>(string filepath)
        {
            T document = default(T);

            if (string.IsNullOrEmpty(filepath))
            {
                throw new Exception("Please provide configuration path.");
            }

            // file doesn't exist. return default
            if (!File.Exists(filepath))
            {
                return document;
            }

            try
            {
                using (var reader = new StreamReader(filepath))
                {
                    var serializer = new XmlSerializer(typeof(T));
                    document = (T)serializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
            }

            return document;
        }

        public bool SaveDocument<T>(T document, string filepath)
        {
            if (string.IsNullOrEmpty(filepath))
            {
                throw new Exception("Please provide configuration path.");
            }

            if (document == null)
            {
                throw new Exception("Document cannot be empty.");
            }

            try
            {
                // The existing file is deleted first, so a failure after this point means the
                // previous contents are gone.
                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }
                using (TextWriter writer = new StreamWriter(filepath))
                {
                    var serializer = new XmlSerializer(typeof(T));
                    serializer.Serialize(writer, document);
                    // The return sits inside the using block, so the writer is flushed and closed
                    // on the way out, and a failure while closing still falls to the catch and
                    // gives false.
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                return false;
            }
        }
    }
}
