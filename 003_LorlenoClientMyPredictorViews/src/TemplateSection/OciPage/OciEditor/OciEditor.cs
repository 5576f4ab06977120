using System.Linq;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage.OciEditor
{
    /// <summary>
    /// Edits a service index component (an <see cref="OciEditorModel"/>): its name, labels and
    /// method in a service editor, and the ticked services it is made of.
    /// </summary>
    public partial class OciEditor : BaseUserControl
    {
        public OciEditor()
        {
            InitializeComponent();
        }

        private OciEditorModel DataStore => (OciEditorModel)SectionData;

        protected override void doLoadData()
        {
            base.doLoadData();
            serviceEditorControl.LoadData(DataStore.ServiceModel);
            recordBindingSource.LoadData(DataStore.GetCheckedRecords().Concat(DataStore.GetUncheckedRecords()).OrderBy(r => r.Hierarchy).ToList());
        }

        /// <summary>The component's own fields are checked by the embedded service editor.</summary>
        protected override ValidateResult doValidation()
        {
            var result = serviceEditorControl.Validation();
            return string.IsNullOrEmpty(result.Message) ? base.doValidation() : result;
        }
    }
}
