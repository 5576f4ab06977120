/*
 * A DevExpress control that edits the ImportTemplateResult held by the section's
 * ImportTemplateModel. doLoadData fills the category combo from the model and shows the stored
 * choices. The combo and Browse handlers then write the user's picks back into that same result
 * object.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.Import.Mpp
{
    /// <summary>
    /// Picks the old MPP file and the licensed asset category of the template it becomes; both go
    /// into the ImportTemplateModel's result, whose validators decide whether the dialog may close.
    /// </summary>
    public partial class ImportTemplate : BaseUserControl
    {
        public ImportTemplate()
        {
            InitializeComponent();
        }

        private ImportTemplateModel Model
        {
            get { return (ImportTemplateModel)SectionData; }
        }

        public ImportTemplateResult Result
        {
            get { return Model.Result; }
        }

        protected override void doLoadData()
        {
            comboBoxEdit_AssetCategory.Items.Clear();
            comboBoxEdit_AssetCategory.Items.AddRange(Model.AssetCategories.Select(c => (object)c.Name).ToArray());
            // The combo items were added in AssetCategories order, so a category's list index is
            // also its combo index. A stored category that is missing from the list gives -1,
            // which leaves nothing selected.
            comboBoxEdit_AssetCategory.SelectedIndex = Model.AssetCategories.ToList().IndexOf(Result.AssetCategory);
            textEdit_FilePath.Text = Result.FilePath;
        }

        private void comboBoxEdit_AssetCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the combo index back to the category at the same position in AssetCategories.
            // An index of -1 (no selection) clears the result's category to null.
            Result.AssetCategory = comboBoxEdit_AssetCategory.SelectedIndex < 0 ? null : Model.AssetCategories.ElementAt(comboBoxEdit_AssetCategory.SelectedIndex);
        }

        private void simpleButton_Browse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "MPP file (*.mpp)|*.mpp", CheckFileExists = true })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path goes into both the result and the read-only text box.
                    // Cancelling the dialog leaves both unchanged.
                    textEdit_FilePath.Text = Result.FilePath = dialog.FileName;
                }
            }
        }
    }
}
