/*
 * Wraps a ProjectSetupEditor in an 800 by 600 OK/Cancel dialog where the user picks the grouping
 * columns and the project name template.
 */
using System.Drawing;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Toolkit
{
    public class ProjectSetupHelper : BaseOkCancelDialogHelper<ProjectSetupEditor>
    {
        public const string DEFAULT_TITLE = "Project ID Setup";
        public ProjectSetupHelper(ProjectSetupEditor control)
        {
            Init(DEFAULT_TITLE, new Size(800, 600), control);
        }
    }
}
