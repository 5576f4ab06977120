using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptDuplicateSaveEditor
{
    /// <summary>
    /// Edits the names of the simulation copy, its strategy copy and the preset that an
    /// optimisation result is saved as (the IOptDuplicateSaveEditorModel given to LoadData).
    /// </summary>
    public partial class OptDuplicateSaveEditorControl : BaseUserControl
    {
        public OptDuplicateSaveEditorControl()
        {
            InitializeComponent();
        }

        protected override void doLoadData()
        {
            bindingSource.DataSource = SectionData;
        }
    }
}
