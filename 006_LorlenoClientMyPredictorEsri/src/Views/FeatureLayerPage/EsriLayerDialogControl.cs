/*
 * Lets the user pick a configured feature service, check any of its layers and tables, and turn
 * each checked entry into a FeatureLayerModel. Choosing a service clears the list, gets a token
 * through CredentialsDialogHelper, which may ask for credentials, reads the service's information
 * and lists its layers followed by its tables. The token is kept because doValidation, on OK, uses
 * it to query each checked layer's details. Result stays null until a validation succeeds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cysalix.Common.Util;
using Lorleno.Client.ArcgisOnline.Contracts.Query;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.MyPredictor.Esri.Views.Credentials;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Esri.Views.FeatureLayerPage
{
    /// <summary>
    /// Picks layers and tables of one of the configured feature services; OK reads each chosen
    /// layer's details (type, geometry, extent, spatial reference) from the service.
    /// </summary>
    public class EsriLayerDialogControl : BaseUserControl
    {
        private readonly IArcgisProviderService _provider;
        /// <summary>
        /// Token of the service chosen last, set in the selection handler and reused by toModel; it
        /// is null for services without token security.
        /// </summary>
        private string _token;
        private ComboBox comboBox_Service;
        private CheckedListBox checkedList_Layers;

        public EsriLayerDialogControl(IEnumerable<ServiceInfoModel> services)
        {
            _provider = MainContainer.Instance.Services.Get<IArcgisProviderService>();
            InitializeComponent();
            comboBox_Service.DisplayMember = "Name";
            // Binding a non-empty list selects its first service and raises SelectedIndexChanged,
            // so that service's layers load, and credentials may be asked for, as soon as the
            // control is built.
            comboBox_Service.DataSource = services.ToList();
        }

        public FeatureLayerModel[] Result { get; private set; }

        private ServiceInfoModel selectedService => comboBox_Service.SelectedItem as ServiceInfoModel;

        private void comboBox_Service_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is cleared first, so a failed connection leaves no layers of the previously
            // chosen service on screen.
            checkedList_Layers.Items.Clear();
            var service = selectedService;
            if (service == null)
                return;
            try
            {
                var token = CredentialsDialogHelper.GetTokenTuple(_provider, service, true);
                // Item1 is false when no valid token is saved and the sign-in dialog was cancelled
                // or gave no token; the list then stays empty.
                if (!token.Item1)
                {
                    GlobalMessageBox.Show("Unable to connect to the feature service, token has expired or is not available.");
                    return;
                }
                _token = token.Item2;
                var info = _provider.GetServiceInformation(service.ServiceUrl, _token);
                // A null answer and an answer that carries an error both stop here; the error's
                // own messages are shown when there are any.
                if (info == null || info.error != null)
                {
                    GlobalMessageBox.Show(info == null ? "Error occurred while getting the service." : info.error.AllMessages);
                    return;
                }
                // A null layer or table list counts as empty; each entry is shown as "id - name",
                // for example "3 - Pipes".
                foreach (var layer in (info.layers ?? new List<LayerContract>()).Concat(info.tables ?? new List<LayerContract>()))
                    checkedList_Layers.Items.Add(new LayerItem(layer));
            }
            catch (Exception ex)
            {
                // Items added before the exception stay in the list.
                GlobalMessageBox.Show("Fail to read the layers of the feature service.", ex);
            }
        }

        protected override ValidateResult doValidation()
        {
            var result = base.doValidation();
            if (!result.IsValid)
                return result;
            var service = selectedService;
            var chosen = checkedList_Layers.CheckedItems.Cast<LayerItem>().ToList();
            // A missing service and an empty selection give the same message, and Result keeps its
            // earlier value.
            if (service == null || !chosen.Any())
            {
                result.Message = "Please select at least one layer";
                result.Source = Name;
                GlobalMessageBox.Show(result.Message);
                return result;
            }
            // Each checked layer costs one GetLayerInformation call, made in the order of the
            // checked items.
            Result = chosen.Select(item => toModel(service, item.Layer)).ToArray();
            return result;
        }

        private FeatureLayerModel toModel(ServiceInfoModel service, LayerContract layer)
        {
            // When the layer's details cannot be read, the model is returned with only its name,
            // id and service.
            var model = new FeatureLayerModel { Name = layer.name, LayerId = layer.id, ServiceModel = service };
            var info = _provider.GetLayerInformation(service.ServiceUrl, layer.id, _token);
            if (info == null || info.error != null)
                return model;
            model.Description = info.description;
            // Only a type string equal to TableLayer's description gives TableLayer; any other
            // value, null included, is stored as FeatureLayer.
            model.LayerType = (int)(info.type == EnumHelper.GetDescription(EsriLayerTypeEnum.TableLayer) ? EsriLayerTypeEnum.TableLayer : EsriLayerTypeEnum.FeatureLayer);
            model.GeometryType = info.geometryType;
            // Extent and spatial reference are optional, and the bounds and well-known ids keep
            // their defaults when the service leaves them out.
            if (info.extent != null)
            {
                model.ExtendXmin = info.extent.xmin;
                model.ExtendXmax = info.extent.xmax;
                model.ExtendYmin = info.extent.ymin;
                model.ExtendYmax = info.extent.ymax;
                if (info.extent.spatialReference != null)
                {
                    model.WkId = info.extent.spatialReference.wkid;
                    model.LatestWkId = info.extent.spatialReference.latestWkid;
                }
            }
            return model;
        }

        /// <summary>
        /// Shows a layer as "id - name" in the checked list while keeping its contract for
        /// validation.
        /// </summary>
        private class LayerItem
        {
            public LayerItem(LayerContract layer)
            {
                Layer = layer;
            }

            public LayerContract Layer { get; }

            public override string ToString()
            {
                return string.Format("{0} - {1}", Layer.id, Layer.name);
            }
        }

        private void InitializeComponent()
        {
            comboBox_Service = new ComboBox { Name = "comboBox_Service", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            comboBox_Service.SelectedIndexChanged += comboBox_Service_SelectedIndexChanged;
            checkedList_Layers = new CheckedListBox { Name = "checkedList_Layers", Dock = DockStyle.Fill, CheckOnClick = true };
            addStandardControl(comboBox_Service, "Feature service");
            addStandardControl(checkedList_Layers, "Layers");
            Controls.Add(checkedList_Layers);
            Controls.Add(comboBox_Service);
            Controls.Add(new Label { Text = "Feature service:", Dock = DockStyle.Top, Height = 20 });
            Name = "EsriLayerDialogControl";
            Size = new Size(394, 370);
        }
    }
}
