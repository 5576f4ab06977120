/*
 * Shows an MCDM aggregation report control in a maximised dialog with a close button and the
 * default title.
 */
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView.McdmAggregationReport
{
    public class McdmAggregationReportHelper : BaseDialogHelper<McdmAggregationReport>
    {
        public McdmAggregationReportHelper(McdmAggregationReport control)
            : base()
        {
            _control = control;
            var buttonCommand = new CloseButtonCommand();
            _form = new XtraDialogForm(DEFAULT_TITLE, null, buttonCommand);
            _form.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // Called only after _control and _form have been assigned.
            base.setup();
        }

        public const string DEFAULT_TITLE = "MCDM Aggregation Report";
    }
}
