/*
 * Resource service that reads XML documents embedded in a named assembly. Only single-document
 * reads work: GetAssetIndex reads AssetsIndex.xml as an index definition through GetDocument. The
 * collection methods throw NotSupportedException, and Dispose does nothing.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using MyData.Resource;
using MyData.Resource.XmlResource;
using log4net;

namespace Cysalix.Licence
{
    public class LicenseXmlResourceService : IXmlResourceService, IDisposable
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(LicenseXmlResourceService));

        private readonly IXmlResourceReader _embeddedResourceReader;

        public LicenseXmlResourceService(string assemblyName)
        {
            _embeddedResourceReader = new EmbeddedResourceReader(assemblyName, new EmbeddedXmlResourcePathMapper(assemblyName));
        }

        public XmlDocument GetAssetIndex()
        {
            // The file name is fixed, and the lookup goes through GetDocument with the
            // index-definition type.
            return GetDocument(XmlType.IndexDefinition, "AssetsIndex.xml");
        }

        public XmlDocument GetDocument(XmlType type, string filename)
        {
            XmlDocument doc = null;

            Logger.Debug(string.Format("Reading embedded resource's [{0}] file.", filename));

            // Logging surrounds the read. If Read throws, the success message is not logged and
            // the exception reaches the caller.
            doc = _embeddedResourceReader.Read(type, filename);
            Logger.Debug(string.Format("[{0}] File have been loaded/parsed successfully.", filename));

            return doc;
        }

        public IEnumerable<string> GetCouncilAssetCategories()
        {
            // Any caller that needs document collections must use another IXmlResourceService;
            // every collection method here throws.
            throw new NotSupportedException();
        }

        public IEnumerable<XmlDocument> GetDocuments(XmlType type)
        {
            throw new NotSupportedException();
        }

        public IEnumerable<XmlDocument> GetAssetDocuments(XmlType type)
        {
            throw new NotSupportedException();
        }

        public IEnumerable<XmlDocument> GetSystemDocuments(XmlType type)
        {
            throw new NotSupportedException();
        }

        #region Disposable
        public void Dispose()
        {
        }
        #endregion
    }
}
