/*
 * Version 2 format: the DataSet is serialized with BinaryFormatter in binary remoting form and
 * then compressed with raw Deflate, not the GZip of version 0. The class also turns
 * DataImportSettings into UTF-16 XML bytes and back through XmlSerializer. GetDataSet undoes
 * GetBytes, and GetDataImportSettings undoes GetDataImportSettingsBytes.
 */
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    public class DataSourceHelperV2 : IDataSourceHelper
    {
        public const int VersionId = 2;

        #region Public Methods

        public DataSet GetDataSet(byte[] compressedData)
        {
            DataSet ds;
            using (MemoryStream uncompressedMs = new MemoryStream())
            {
                using (MemoryStream compressedMs = new MemoryStream(compressedData))
                using (DeflateStream defStream = new DeflateStream(compressedMs, CompressionMode.Decompress))
                {
                    // The whole decompressed payload is copied into memory before deserializing.
                    readFully(defStream, uncompressedMs);
                }

                BinaryFormatter formater = new BinaryFormatter();
                // Copying left the position at the end; it must return to 0 or Deserialize would
                // find no data.
                uncompressedMs.Position = 0;
                ds = (DataSet)formater.Deserialize(uncompressedMs);
            }
            return ds;
        }

        public byte[] GetBytes(DataSet ds)
        {
            byte[] returnValue;

            using (MemoryStream compressedMs = new MemoryStream())
            {
                byte[] uncompressedData;
                using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
                {
                    BinaryFormatter formater = new BinaryFormatter();
                    ds.RemotingFormat = SerializationFormat.Binary;
                    formater.Serialize(memStream, ds);
                    uncompressedData = memStream.ToArray();
                }

                // Disposing the Deflate stream flushes its final block into compressedMs. ToArray
                // is read only after this block ends, and MemoryStream.ToArray still works after
                // the Deflate stream has closed it.
                using (DeflateStream zipStream = new DeflateStream(compressedMs, CompressionMode.Compress))
                {
                    zipStream.Write(uncompressedData, 0, uncompressedData.Length);
                }
                uncompressedData = null;
                returnValue = compressedMs.ToArray();
            }

            return returnValue;
        }

        public IDataImportSettings GetDataImportSettings(byte[] importSettings)
        {
            // Returns the concrete DataImportSettings as the interface; XML that does not match
            // the class makes Deserialize throw InvalidOperationException.
            var serializer = new XmlSerializer(typeof(DataImportSettings));
            using (MemoryStream memoryStream = new MemoryStream(importSettings))
            using (XmlReader reader = XmlReader.Create(memoryStream))
            {
                return (DataImportSettings) serializer.Deserialize(reader);
            }
        }

        public byte[] GetDataImportSettingsBytes(IDataImportSettings dataImportSettings)
        {
            // The serializer is built for DataImportSettings, so the argument has to be that class
            // for Serialize to accept it.
            var serializer = new XmlSerializer(typeof(DataImportSettings));
            using (MemoryStream objMemoryStream = new MemoryStream())
            {
                serializer.Serialize(objMemoryStream, dataImportSettings);
                objMemoryStream.Position = 0; //if not poisition =0 then we receive an en empty array thank to readXml stuff 
                // The serialized XML is reloaded ignoring whitespace, which drops the indentation
                // XmlSerializer adds, then rewritten to a string that is encoded as UTF-16.
                var objXmlReaderSettings = new XmlReaderSettings { IgnoreWhitespace = true };
                var encoding = new UnicodeEncoding();
                using (XmlReader xmlReader = XmlReader.Create(objMemoryStream, objXmlReaderSettings))
                using (StringWriter resultsWriter = new StringWriter())
                using (XmlTextWriter xmlWriter = new XmlTextWriter(resultsWriter))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(xmlReader);
                    doc.WriteTo(xmlWriter);
                    return encoding.GetBytes(resultsWriter.ToString());
                }
            }
        }
        #endregion Public Methods

        #region Private Methods

        private void readFully(Stream input, Stream output)
        {
            // Copies input to output in 16 KB chunks until Read returns 0, leaving output
            // positioned at its end.
            byte[] buffer = new byte[16384];
            int bytesRead;

            while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, bytesRead);
            }
        }

        #endregion Private Methods
    }
}
