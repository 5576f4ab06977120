/*
 * Offers a two-option selection form and casts the chosen option's index directly to
 * DataImportProviderType.
 */
using Lorleno.Client.MyPredictor.Properties;
using Lorleno.Common.Component.UIControls.SelectionForm;

namespace Lorleno.Client.MyPredictor.Views.Import
{
    public class ImportHelper : SelectionFormHelper
    {
        public const string DEFAULT_TITLE = "Template Import";

        public ImportHelper()
            : base(DEFAULT_TITLE, new SelectionFormView())
        {
            _control.AddOption(Resources.import_mpp, "Import template from Cysalix Predictor Premium File (MPP)");
            _control.AddOption(Resources.import_ppf, "Import template from Cysalix Predictor Portfolio File (PPF)");
        }

        public DataImportProviderType Result
        {
            // The cast relies on option order. Index 0 is the first AddOption call and index 1 the
            // second, so reordering those calls changes the returned provider type.
            get { return (DataImportProviderType)this.SelectedIndex; }
        }
    }
}
