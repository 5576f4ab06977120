/*
 * Version 0 format: a DataSet written as XML with its schema inline, encoded as UTF-16 text and
 * GZip-compressed. GetBytes runs DataSet to XmlDocument to bytes to GZip, and GetDataSet runs the
 * same steps in reverse, so both sides must agree on encoding and compression.
 */
using System.IO;
using System.Data;
using System.Text;
using System.Xml;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Toolkit.ExtensionFunctions;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    public class DataSourceHelperV0 : IDataSourceHelper
    {
        public const int VersionId = 0;

        #region Private Methods

        private XmlDocument datasetToXml(DataSet ds)
        {
            XmlDocument doc = new XmlDocument();

            using (TextWriter writer = new StringWriter())
            using (XmlWriter xmlWriter = new XmlTextWriter(writer))
            {
                // WriteSchema puts the table schema inline so that ReadXml in xmlToDataset can
                // rebuild the column types instead of inferring every column as text.
                ds.WriteXml(xmlWriter, XmlWriteMode.WriteSchema);
                doc.LoadXml(writer.ToString());
            }

            return doc;
        }
        private XmlDocument byteArrayToXml(byte[] bytes)
        {
            // Bytes are decoded as UTF-16 (UnicodeEncoding), matching xmlToByteArray; bytes in
            // another encoding will not parse.
            using (var reader = new StringReader((new UnicodeEncoding()).GetString(bytes)))
            {
                using (var xmlReader = new XmlTextReader(reader))
                {
                    // DTDs are refused and no resolver is set, so loading the input never fetches
                    // external entities or documents it refers to.
                    xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                    xmlReader.XmlResolver = null;
                    var doc = new XmlDocument();
                    doc.Load(xmlReader);
                    return doc;
                }
            }
        }

        private DataSet xmlToDataset(XmlDocument doc)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(new XmlNodeReader(doc));
            return ds;
        }
        private byte[] xmlToByteArray(XmlDocument doc)
        {
            UnicodeEncoding encoding = new UnicodeEncoding();

            using (StringWriter resultsWriter = new StringWriter())
            using (XmlTextWriter xmlWriter = new XmlTextWriter(resultsWriter))
            {
                doc.WriteTo(xmlWriter);
                // The written string is encoded as UTF-16 here, and GetBytes applies GZip
                // afterwards.
                return encoding.GetBytes(resultsWriter.ToString());
            }
        }

        #endregion Private Methods

        #region Public Methods

        public DataSet GetDataSet(byte[] compressedData)
        {
            byte[] uncompressedData = CompressionExtensions.UnGZip(compressedData);

            XmlDocument doc = byteArrayToXml(uncompressedData);

            return xmlToDataset(doc);
        }

        public byte[] GetBytes(DataSet ds)
        {
            XmlDocument doc = datasetToXml(ds);

            return CompressionExtensions.GZip(xmlToByteArray(doc));
        }

        public IDataImportSettings GetDataImportSettings(byte[] importSettings)
        {
            throw new System.NotImplementedException();
        }

        public byte[] GetDataImportSettingsBytes(IDataImportSettings value)
        {
            throw new System.NotImplementedException();
        }
        #endregion Public Methods
    }
}
