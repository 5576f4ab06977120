/*
 * Builds the data-provider selection dialog. It creates a model from the provider types and
 * feature services, loads that model into a new view, and lets the view preselect a provider from
 * existing import settings, which decides ShouldShow. Only then does it hand the view to the
 * OK/Cancel base. After the dialog closes, Result and DataImportSettings pass straight through to
 * the base's _control.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage
{
    public class SelectionFormComboBoxHelper : BaseOkCancelDialogHelper<SelectionFormComboBoxView>
    {
        public const string TITLE = "Data Source Import ...";

        public SelectionFormComboBoxHelper(IEnumerable<DataProviderType> providers, IDataImportSettings importSettings, IEnumerable<IEsriFeatureService> esriFeatureServices)
        {
            SelectionFormComboBoxView view = new SelectionFormComboBoxView();
            SelectionFormComboBoxModel model = new SelectionFormComboBoxModel(providers, esriFeatureServices);
            
            view.LoadData(model);

            if (importSettings != null)
            {
                // SetProvider gives a nullable answer. Null counts as "show". Otherwise its value
                // is used directly, so false leaves ShouldShow false.
                bool? selectedProvider = view.SetProvider(importSettings);
                ShouldShow = selectedProvider ?? true;
            }
            else
            {
                ShouldShow = true;
            }

            // Init comes last so the dialog receives a view that is already loaded and
            // preselected. The dialog is 640 by 480.
            base.Init(TITLE, new Size(640, 480), view);
        }

        public bool ShouldShow { get; set; }

        public DataSet Result 
        {
            get { return _control.Result; }
        }

        public IDataImportSettings DataImportSettings
        {
            get { return _control.DataImportSettings; }
            set { _control.DataImportSettings = value; }
        }
    }
}
