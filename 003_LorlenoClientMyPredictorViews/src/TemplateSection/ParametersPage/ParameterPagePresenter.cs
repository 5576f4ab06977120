/*
 * Presenter for the parameter page. Add and edit fill a ParameterEditorModel through an editor
 * dialog and apply it to a record only when the dialog reports OK. Remove goes straight to the
 * page model, which DataStore reads from SectionData.
 */
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage.ParameterEditor;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage
{
    public class ParameterPagePresenter : BaseSectionPresenter<IParameterPage>
    {
        public ParameterPageModel DataStore
        {
            // The cast throws if SectionData holds another type.
            get { return (ParameterPageModel) SectionData; }
        }

        public void AddParameter()
        {
            var parameterRecordModel = new ParameterEditorModel();
            if (!editParameterRecord(parameterRecordModel, "Add Environmental Parameter"))
                return;
            // The record is created only after OK, so a cancelled add leaves the template
            // unchanged.
            var record = DataStore.CreateParameterRecord();
            record.ApplyChanges(parameterRecordModel);
        }

        public void EditParameter(ParameterRecord record)
        {
            // The editor model is built from the record's identity, and a cancelled edit leaves
            // the record as it was.
            var parameterRecordModel = new ParameterEditorModel(record.Root);
            if (!editParameterRecord(parameterRecordModel, "Edit Enviorenment Parameter"))
                return;
            record.ApplyChanges(parameterRecordModel);
        }

        private bool editParameterRecord(ParameterEditorModel model, string title)
        {
            var editor = new ParameterEditor.ParameterEditor();
            editor.LoadData(model);
            var helper = new ParameterEditorHelper(editor, title);
            helper.Show();
            // The result is read after Show returns, so it reflects how the dialog was closed.
            return helper.IsOk();
        }

        public void RemoveParameter(ParameterRecord record)
        {

            DataStore.RemoveParameterRecord(record);
        }
    }
}
