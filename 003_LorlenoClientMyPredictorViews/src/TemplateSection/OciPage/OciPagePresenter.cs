/*
 * Drives the OCI section: adding and editing each load an OciEditorModel into an editor, show it
 * in an OK/Cancel dialog, and write the model into a record only after OK; removal goes straight
 * to the section model.
 */
using System;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage.OciEditor;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage
{
	public class OciPagePresenter : BaseSectionPresenter<IOciPage>
	{
		/// <summary>
		/// The cast throws InvalidCastException if the section holds another model type.
		/// </summary>
		public OciPageModel DataStore { get { return (OciPageModel)SectionData; } }

		public bool AddOci()
		{
			var model = new OciEditorModel(DataStore.Root);
			var editor = new Views.TemplateSection.OciPage.OciEditor.OciEditor();
			editor.LoadData(model);
			var dlg = new Views.TemplateSection.OciPage.OciEditor.OciEditorHelper(editor, "Add Service Index");
			dlg.Show();
			if(!dlg.IsOk()) return false;

			// Creating the record only after OK keeps a cancelled add from leaving a record in
			// DataStore.
			var @record = DataStore.CreateOciRecord();
			model.Save(@record.Root);
			@record.RebuileRecords();
			return true;
		}

		public bool EditOci(OciRecord record)
		{
			var model = new OciEditorModel(DataStore.Root, record.Root);
			var editor = new Views.TemplateSection.OciPage.OciEditor.OciEditor();
			editor.LoadData(model);
			var dlg = new Views.TemplateSection.OciPage.OciEditor.OciEditorHelper(editor, "Edit Service Index");
			dlg.Show();
			if (!dlg.IsOk()) return false;
			model.Save(record.Root);
			record.RebuileRecords();
			return true;
		}

		public void RemoveOci(OciRecord record)
		{
			DataStore.RemoveOciRecord(record);
		}

	}
}
