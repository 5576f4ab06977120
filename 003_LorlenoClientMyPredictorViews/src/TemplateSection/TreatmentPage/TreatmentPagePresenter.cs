/*
 * Handles the treatment page's add, edit and remove commands for the treatment and unit cost
 * variation records held in the section's TreatmentPageModel. The dialog-driven commands build an
 * editor model, show it in an OK/Cancel dialog and write back to a record only when the dialog
 * reports OK, so cancelling leaves the store untouched. Adding creates the record in the store
 * first and then applies the model to it, while editing applies the model to the existing record.
 * Variation changes are applied with validation requested, so the record checks its name for
 * uniqueness.
 */
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor;
using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage.TreatmentEditor;
using Lorleno.Common.Extension;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage
{
    /// <summary>
    /// Class: TreatmentPagePresenter
    /// </summary>
    /// 
    public class TreatmentPagePresenter : BaseSectionPresenter<ITreatmentPage>
    {
        private const string CAPTION_TREATMENT = "Treatment";
        private const string CAPTION_VARIATION = "Unit Cost Variation";
		
		public TreatmentPageModel DataStore
		{
			get
			{
				return (TreatmentPageModel)this.SectionData;
			}
		}
		 
		#region Implementation of PageTemplate.TreatmentPage.ITreatmentPagePresenter

		public void AddTreatment()
		{
            var model = new TreatmentEditorModel();			
            if (!editTreatmentRecord(model, "Add Treatment"))
            {
                return;
            }

            DataStore.CreateTreatmentRecord().ApplyChanges(model);
		}

        /// <summary>
        /// Adds a treatment without showing a dialog. A null or empty name adds nothing. The
        /// grouping text is lower-cased before it is looked up among the enum's lower-case
        /// descriptions, so "ABC" is looked up as "abc". When the grouping is empty or has no
        /// match, the treatment falls back to NON_PERMITTABLE.
        /// </summary>
        public void AddTreatment(string treatmentName, string description, string grouping)
        {
            if(string.IsNullOrEmpty(treatmentName))
            {
                return;
            }

            var lookup = EnumExtension.GetAllLowerCaseDescription<Client.BusinessEntity.Interfaces.Identities.TreatmentGroupingType>();
            var treatmentType = Client.BusinessEntity.Interfaces.Identities.TreatmentGroupingType.NON_PERMITTABLE;
            if(!string.IsNullOrEmpty(grouping) && lookup.ContainsKey(grouping.ToLowerInvariant()))
            {
                treatmentType = lookup[grouping.ToLowerInvariant()];
            }

            var model = new TreatmentEditorModel()
                {
                    ShortDescription = treatmentName,
                    LongDescription = description,
                    GroupingItem = new GroupingComboItem(treatmentType),
                };

            DataStore.CreateTreatmentRecord().ApplyChanges(model);
        }

        public void EditTreatment(Views.TemplateSection.TreatmentPage.TreatmentRecord record)
        {
            var model = new TreatmentEditorModel(record);
            if(!editTreatmentRecord(model, "Edit Treatment"))
            {
                return;
            }

            record.ApplyChanges(model);
        }

        public void RemoveTreatment(Views.TemplateSection.TreatmentPage.TreatmentRecord record)
        {
            DataStore.RemoveTreatmentRecord(record);
        }

        /// <summary>
        /// Loads the model into a new control and reads the helper's OK state after Show returns;
        /// callers apply the model only when this is true.
        /// </summary>
        private bool editTreatmentRecord(TreatmentEditorModel model, string title)
        {
            var control = new TreatmentEditorControl();
            control.LoadData(model);

            var helper = new TreatmentEditorHelper(control, title);
            helper.Show();

            return helper.IsOk();
        }

		public void AddVariation()
		{
		    var model = new LineRecordEditorModel(CAPTION_VARIATION, string.Empty);			
            if (!editLineRecord(model, "Add Unit Cost Variation"))
            {
                return;
            }

            DataStore.CreateVariationRecord().ApplyChanges(model, true);
		}

        /// <summary>
        /// PasteVariationTask collects the records to add in createVariations. List-changed
        /// notifications are turned off while those records are added one by one and turned on
        /// again afterwards, so no event is raised for each added record.
        /// </summary>
        public void PasteAddVariation(List<string> VariationNames)
        {          
            var createVariations = new List<VariationRecord>();
            var task = new PasteVariationTask(VariationNames, CAPTION_VARIATION, DataStore, createVariations);

            task.DoWork();
            
            DataStore.VariationRecords.RaiseListChangedEvents = false;
            
            foreach (var v in createVariations)
            {
                DataStore.VariationRecords.Add(v);
            }

            DataStore.VariationRecords.RaiseListChangedEvents = true;
        }

        public void EditVariation(VariationRecord record)
        {
            var model = new LineRecordEditorModel(CAPTION_VARIATION, record.Name);
            if (!editLineRecord(model, "Edit Unit Cost Variation"))
            {
                return;
            }

            record.ApplyChanges(model, true);
        }

        public void RemoveVariation(VariationRecord record)
        {
            DataStore.RemoveVariationRecord(record);
        }

        private bool editLineRecord(LineRecordEditorModel model, string title)
        {
            var control = new LineRecordEditor();
            control.LoadData(model);

            var helper = new LineRecordEditorHelper(control, title);
            helper.Show();

            return helper.IsOk();
        }
		#endregion
    }
}
