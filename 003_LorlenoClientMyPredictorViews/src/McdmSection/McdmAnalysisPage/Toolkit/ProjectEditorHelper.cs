/*
 * Wraps a ProjectEditorControl in a 480 by 320 OK/Cancel dialog titled "Edit Project", used for
 * both adding and editing projects.
 */
using System.Drawing;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Toolkit
{
    public class ProjectEditorHelper : BaseOkCancelDialogHelper<ProjectEditorControl>
    {
        public const string DEFAULT_TITLE = "Edit Project";
        public ProjectEditorHelper(ProjectEditorControl control)
        {
            Init(DEFAULT_TITLE, new Size(480, 320), control);
        }
    }
}
