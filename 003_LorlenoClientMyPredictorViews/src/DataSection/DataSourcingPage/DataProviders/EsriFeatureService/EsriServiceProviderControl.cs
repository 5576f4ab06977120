/*
 * Imports one layer of a feature service as a table of strings. The constructor lists every
 * included layer of every service passed in. IsValidate finds the service that holds the chosen
 * layer and fetches a token only for secured sites. It then queries the layer's features and
 * builds the table from its fields plus any extra attribute keys, and stores the result in
 * DataStore, which LoadData must have set. The import settings keep only the chosen layer's Oid as
 * text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;
using Lorleno.Client.ArcgisOnline;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Lorleno.Client.ArcgisOnline.Helpers;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.Common;
using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.EsriFeatureService
{
    /// <summary>
    /// Picks one layer of the template's feature services; on validation queries all its
    /// features into one table (one column per field of the layer).
    /// </summary>
    public partial class EsriServiceProviderControl : XtraUserControl
    {
        /// <summary>
        /// Never null, because a null argument becomes an empty sequence.
        /// </summary>
        private readonly IEnumerable<IEsriFeatureService> _services;

        public EsriServiceProviderControl(IEnumerable<IEsriFeatureService> esriFeatureServices)
        {
            InitializeComponent();
            _services = esriFeatureServices ?? Enumerable.Empty<IEsriFeatureService>();
            // The combo shows each Layer item's LayerName.
            cmbLayer.DisplayMember = "LayerName";
            foreach (var service in _services)
                foreach (var layer in service.IncludedLayers)
                    cmbLayer.Properties.Items.Add(new Layer { Oid = layer.Oid, LayerName = layer.Name, ServiceName = service.Name });
        }

        public EsriServiceProviderModel DataStore { get; private set; }

        public void LoadData(EsriServiceProviderModel model)
        {
            DataStore = model;
        }

        public EsriDataImportSettings GetDataImportSettings()
        {
            var layer = cmbLayer.SelectedItem as Layer;
            // The Oid is saved as text, or null when no layer is selected.
            return new EsriDataImportSettings { SelectedLayer = layer == null ? null : layer.Oid.ToString() };
        }

        public void LoadImportSettings(EsriDataImportSettings settings)
        {
            // Restores the layer whose Oid text matches. With no match the selection becomes null,
            // and IsValidate then fails.
            cmbLayer.SelectedItem = cmbLayer.Properties.Items.Cast<Layer>().FirstOrDefault(l => l.Oid.ToString() == settings.SelectedLayer);
        }

        public bool IsValidate()
        {
            var layer = cmbLayer.SelectedItem as Layer;
            // The lookup is by Oid. If two services include the same Oid, the first one wins.
            var service = layer == null ? null : _services.FirstOrDefault(s => s.IncludedLayers.Any(l => l.Oid == layer.Oid));
            if (service == null)
            {
                GlobalMessageBox.Show("Invalid data source.");
                return false;
            }

            var provider = new ArcgisProviderService(new ConnectionFactory(), new WebClientHelper(), new XmlDocumentHelper());
            string token = null;
            // Unsecured services are queried with a null token.
            if (service.IsSecuredSite)
            {
                bool isValid;
                token = provider.RetrieveLocalToken(SpecialPathHelper.ApplicationFolderFullPath, service.ServiceUrl, out isValid);
            }
            // The layer id sent to the service comes from the matching included layer, not from
            // the combo item.
            var data = provider.GetFeatureData(service.ServiceUrl, service.IncludedLayers.First(l => l.Oid == layer.Oid).LayerId, token);

            // Columns are the layer's fields, and any attribute a feature has beyond them.
            var table = new DataTable(layer.LayerName);
            // A missing response or feature list gives an empty table with the layer's fields, if
            // any are known.
            var features = data == null || data.features == null ? new List<FeatureContract>() : data.features;
            // For example, fields A and B, with one feature that has attributes B and C, give the
            // columns A, B and C.
            var columns = (data == null || data.fields == null ? Enumerable.Empty<string>() : data.fields.Select(f => f.name))
                .Concat(features.SelectMany(f => f.attributes.Keys));
            // Distinct stops Columns.Add from throwing on names that appear both as a field and as
            // an attribute.
            foreach (var column in columns.Distinct())
                table.Columns.Add(column, typeof(string));
            foreach (var feature in features)
            {
                var row = table.NewRow();
                foreach (var attribute in feature.attributes)
                    row[attribute.Key] = attribute.Value == null ? (object)DBNull.Value : Convert.ToString(attribute.Value, CultureInfo.InvariantCulture);
                table.Rows.Add(row);
            }
            var dataSet = new DataSet();
            dataSet.Tables.Add(table);
            DataStore.DataSet = dataSet;
            return true;
        }
    }
}
