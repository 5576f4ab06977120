using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;

namespace Lorleno.Client.MyPredictor.OpenSpatial
{
    /// <summary>
    /// What the OpenSpatial wizard pages choose: the simulation and service to export, the asset
    /// category to write, and where the document goes (a file, a remote service, or both).
    /// </summary>
    public class ExportWizardState
    {
        private ISimulation _simulation;

        public ExportWizardState(IPortfolio portfolio)
        {
            Portfolio = portfolio;
            IsExportDisk = true;
        }

        public IPortfolio Portfolio { get; private set; }

        /// <summary>
        /// The simulations of every template of the portfolio.
        /// </summary>
        public IEnumerable<ISimulation> Simulations
        {
            get { return Portfolio == null ? Enumerable.Empty<ISimulation>() : Portfolio.Templates.SelectMany(t => t.Simulations); }
        }

        /// <summary>
        /// Choosing a simulation takes its template's asset category.
        /// </summary>
        public ISimulation Simulation
        {
            get { return _simulation; }
            set
            {
                _simulation = value;
                AssetCategory = value == null ? null : value.Template.AssetCategoryLabel;
            }
        }

        public IServiceIdentity ServiceIdentity { get; set; }

        public string AssetCategory { get; set; }

        public string FilePath { get; set; }

        public string ServerUri { get; set; }

        public bool IsExportDisk { get; set; }

        public bool IsExportRemote { get; set; }

        /// <summary>
        /// Writes the document to FilePath and/or posts it to ServerUri, as chosen, with the asset
        /// category given on the file path page.
        /// </summary>
        public void Export(simulation document)
        {
            if (document.parameter != null && !string.IsNullOrEmpty(AssetCategory))
            {
                document.parameter.assetCategory = AssetCategory;
            }
            var serializer = new XmlSerializer(typeof(simulation));
            if (IsExportDisk)
            {
                using (var writer = new StreamWriter(FilePath, false, new UTF8Encoding(false)))
                {
                    serializer.Serialize(writer, document);
                }
            }
            if (IsExportRemote)
            {
                byte[] content;
                using (var stream = new MemoryStream())
                {
                    using (var writer = new StreamWriter(stream, new UTF8Encoding(false)))
                    {
                        serializer.Serialize(writer, document);
                    }
                    content = stream.ToArray();
                }
                using (var client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                    client.UploadData(new Uri(ServerUri), "POST", content);
                }
            }
        }
    }
}
