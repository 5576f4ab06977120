/*
 * Runs the add and edit flows for extra mappings on a data mapping page. It reads its section data
 * as IDataMappingPageDS and reads licence features once the view is set. Each add or edit opens a
 * line record editor labelled "Extra Mapping". Changes are applied only when the editor reports
 * OK: adding creates a new mapping record through the data store, and editing applies to the
 * record passed in.
 */
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor;
using Lorleno.Client.MyPredictor.DataExchange;


namespace Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage
{
    public class DataMappingPagePresenter : BaseSectionPresenter<IDataMappingPage>
    {
        #region "Properties"

        /// <summary>
        /// Presenter's View store
        /// </summary>
        public IDataMappingPageDS DataStore
        {
            // The explicit cast throws if SectionData holds an object that does not implement
            // IDataMappingPageDS.
            get { return (IDataMappingPageDS)SectionData; }
        }

        private const string CAPTION_EXTRA_MAPPING = "Extra Mapping";

        /// <summary>
        /// Gets a value indicating whether or not this user has the 'EnvironmentalParam' licence
        /// </summary>
        public bool HasExtraMappingLicense
        {
            get
            {
                // Extra mapping has no licence check of its own; it follows the environmental
                // parameter licence.
                return HasEnvironmentalParamLicense;
            }
        }
        #endregion

        protected override void OnViewSet()
        {
            base.OnViewSet();
            ReadLicenceFeatures();
        }

        private bool editLineRecord(ILineRecordEditorModel model, string title)
        {
            LineRecordEditor _view = new LineRecordEditor();
            _view.LoadData(model);
            // The helper wraps the loaded editor view with the given window title.
            LineRecordEditorHelper _helper = new LineRecordEditorHelper(_view, title);
            _helper.Show();
            // The OK state is read right after Show returns, and it decides whether the caller
            // applies the model.
            return _helper.IsOk();
        }

        public void AddExtraMapping()
        {
            // A new mapping starts with an empty display name.
            var _model = new LineRecordEditorModel(CAPTION_EXTRA_MAPPING, string.Empty, null);
            bool _changed = editLineRecord(_model, "Add Extra Mapping");

            if (_changed)
            {
                // The record is created only after confirmation, so cancelling leaves the data
                // store unchanged.
                DataStore.CreateExtraMapping().ApplyChanges(_model);
            }
        }

        public void EditExtraMapping(IMappingRecord record)
        {
            // The editor starts with the record's current display name.
            var _model = new LineRecordEditorModel(CAPTION_EXTRA_MAPPING, record.DisplayName, null);
            bool _changed = editLineRecord(_model, "Edit Extra Mapping");

            if (_changed)
            {
                record.ApplyChanges(_model);
            }
        }
    }
}
