/*
 * Opens an OK/Cancel dialog, sized 360 by 360, that edits an ExportFilterSettings object and is
 * titled with the report name followed by " Settings".
 */
using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ExportSettings
{
    public class ExportFilterSettingsHelper : BaseOkCancelDialogHelper<ExportFilterSettings>
    {
        public const string DEFAULT_TITLE = " Settings";

        public ExportFilterSettingsHelper(ExportFilterSettings report, string ReportName)
        {
            this.Init(ReportName + DEFAULT_TITLE, new Size(360, 360), report);
        }
        
    }
}
