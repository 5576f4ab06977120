/*
 * Wraps an ImportTemplate control in an OK/Cancel dialog with a fixed title and a 420 by 280 size,
 * and passes through the control's result.
 */
using System.Linq;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Client.MyPredictor.Common.Settings;


namespace Lorleno.Client.MyPredictor.Views.Import.Mpp
{
    public class ImportTemplateHelper : BaseOkCancelDialogHelper<ImportTemplate>
    {
        public string DEFAULT_TITLE = "Import " + Resources.MyPredictorName + " Template from MPP file" ;

        public ImportTemplateHelper(ImportTemplate tmp)
        {
            // DEFAULT_TITLE is an instance field, but its initializer runs before this constructor
            // body, so it is already set here.
            base.Init(DEFAULT_TITLE, new System.Drawing.Size(420, 280), tmp);
        }

        public ImportTemplateResult Result
        {
            get { return _control.Result; }
        }
    }


}
