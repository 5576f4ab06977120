using System;
using DevExpress.XtraEditors;

namespace Cysalix.Controls.DataExchange.Providers.WebService
{
    /// <summary>
    /// The inputs of a web service source: the service's address and the asset category, bound to
    /// the source's import settings.
    /// </summary>
    public partial class WebServiceSourceUserControl : XtraUserControl
    {
        private DataImportSettings _settings = new DataImportSettings();
        private WebServiceSourceStrategy _strategy;

        public WebServiceSourceUserControl()
        {
            InitializeComponent();
            webServiceSourceUserControlBindingSource.DataSource = _settings;
        }

        public void LoadImportSettings(DataImportSettings settings)
        {
            _settings = settings ?? new DataImportSettings();
            _strategy = null;
            webServiceSourceUserControlBindingSource.DataSource = _settings;
        }

        public DataImportSettings GetDataImportSettings()
        {
            webServiceSourceUserControlBindingSource.EndEdit();
            return _settings;
        }

        /// <summary>
        /// True when the address is an absolute http or https address and an asset category is
        /// given.
        /// </summary>
        public bool ValidateInputs()
        {
            var settings = GetDataImportSettings();
            Uri uri;
            return Uri.TryCreate(settings.WebServiceUrl, UriKind.Absolute, out uri)
                   && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                   && !string.IsNullOrEmpty(settings.AssetCategory);
        }

        /// <summary>
        /// The reading of the source for the current settings.
        /// </summary>
        public WebServiceSourceStrategy GetStrategy()
        {
            var settings = GetDataImportSettings();
            if (_strategy == null || _strategy.Settings != settings)
                _strategy = new WebServiceSourceStrategy(settings);
            return _strategy;
        }
    }
}
