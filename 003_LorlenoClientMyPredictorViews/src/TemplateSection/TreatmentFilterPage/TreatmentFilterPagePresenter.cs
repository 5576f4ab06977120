/*
 * Drives the treatment filter page by adding, editing and removing type records in the page model.
 * Records are added either directly from a name, description and label text, or through the editor
 * dialog. Dialog changes reach a record only when the dialog ends with OK. Each edit works on a
 * fresh TreatmentFilterEditorModel, which ApplyChanges then copies onto the record's identity.
 */
using System;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage.TreatmentFilterEditor;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage
{
    public class TreatmentFilterPagePresenter : BaseSectionPresenter<ITreatmentFilterPage>
    {
        private const string CAPTION_TF = "Treatment Filter";

        #region Public Properties

        /// <summary>
        /// Gets the data store.
        /// </summary>
        /// <value>The data store.</value>
        public TreatmentFilterPageModel DataStore
        {
            // SectionData must be a TreatmentFilterPageModel; any other type makes this cast throw
            // InvalidCastException.
            get { return (TreatmentFilterPageModel)SectionData; }
        }

        #endregion

        #region Public Methods


        public void AddType(string name, string description, string labels)
        {
            // A null or empty name adds nothing; any other name always yields a new record, even
            // if its labels are rejected.
            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            var model = new TreatmentFilterEditorModel { ShortDescription = name, LongDescription = description };
            var typeRecord = DataStore.CreateTypeRecord();

            if (!string.IsNullOrWhiteSpace(labels))
            {
                // For example, "low;mid;high" gives three labels for slots 0 to 2; if
                // LabelsAreUnique rejects the list, every slot keeps its empty text.
                var labelList = labels.Split(';');

                if (ServicePagePresenter.LabelsAreUnique(labelList))
                {
                    model.SetLabels(labelList);
                }
            }

            typeRecord.ApplyChanges(model);
        }

        public void AddType()
        {
            var model = new TreatmentFilterEditorModel();

            // On cancel no record is created, so the template gains no identity.
            if (!editTypeRecord(model, "Add Treatment Filter"))
            {
                return;
            }

            DataStore.CreateTypeRecord().ApplyChanges(model);
        }

        public void EditType(TypeRecord record)
        {
            var model = new TreatmentFilterEditorModel(record.Root);

            if (!editTypeRecord(model, "Edit Treatment Filter"))
            {
                return;
            }

            record.ApplyChanges(model);
        }

        public void RemoveType(TypeRecord record)
        {
            DataStore.RemoveTypeRecord(record);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the helper's IsOk after Show; the control edits the given model, which callers
        /// apply only when this returns true.
        /// </summary>
        private bool editTypeRecord(TreatmentFilterEditorModel model, string title)
        {
            var control = new EditorControl();
            control.LoadData(model);

            var helper = new TreatmentFilterEditorHelper(control, title);
            helper.Show();

            return helper.IsOk();
        }

        #endregion
    }
}
