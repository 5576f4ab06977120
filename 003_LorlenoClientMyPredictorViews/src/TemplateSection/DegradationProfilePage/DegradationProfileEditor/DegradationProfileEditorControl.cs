using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage.DegradationProfileEditor
{
    /// <summary>
    /// Edits a degradation profile (a <see cref="DegradationProfileEditorModel"/>): its name,
    /// description and, per service state, the remaining useful life, service potential and native
    /// rating; shows the minimum life the percentages give.
    /// </summary>
    public partial class DegradationProfileEditorControl : BaseUserControl
    {
        public DegradationProfileEditorControl()
        {
            InitializeComponent();
            addStandardControl(textEdit_Name, "Profile Name");
            gridView_Percentage.CellValueChanged += (s, e) => showMinimumLife();
        }

        private DegradationProfileEditorModel DataStore => (DegradationProfileEditorModel)SectionData;

        protected override void doLoadData()
        {
            base.doLoadData();
            bindingSource_Main.LoadData(DataStore);
            bindingSource_Percentage.LoadData(DataStore.PercentageRecords);
            showMinimumLife();
        }

        private void showMinimumLife()
        {
            labelControl_MinimumLife.Text = "Minimum Life: " + DataStore.GetMinLifeString();
        }
    }
}
