/*
 * Finish page that shows, in one docked label, how many projects were written and to which file.
 * Both values are taken from the ExportWizardState passed as section data.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.ProjectExport
{
    /// <summary>
    /// Wizard finish page: how many projects were written, and where.
    /// </summary>
    public class PageFinishControl : BaseUserControl
    {
        private Label label_Result;

        public PageFinishControl()
        {
            label_Result = new Label { Name = "label_Result", Dock = DockStyle.Fill, Padding = new Padding(8) };
            Controls.Add(label_Result);
            Name = "PageFinishControl";
            Size = new Size(600, 400);
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            var state = (ExportWizardState)SectionData;
            // For example, 12 projects written to out.csv show as "12 project(s) exported to
            // out.csv".
            label_Result.Text = string.Format("{0} project(s) exported to {1}", state.ExportedCount, state.FilePath);
        }
    }
}
