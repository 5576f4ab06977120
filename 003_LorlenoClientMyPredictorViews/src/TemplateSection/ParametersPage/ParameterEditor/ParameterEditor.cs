using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage.ParameterEditor
{
    /// <summary>
    /// Edits the name, group and unit of an environmental parameter (a <see cref="ParameterEditorModel"/>).
    /// </summary>
    public partial class ParameterEditor : BaseUserControl
    {
        public ParameterEditor()
        {
            InitializeComponent();
            addStandardControl(textEdit_Name, "Parameter Name");
            addStandardControl(textEdit_Group, "Group");
            addStandardControl(textEdit_Unit, "Unit");
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            bindingSource_Main.LoadData(SectionData);
        }
    }
}
