/*
 * Builds a name box and a drop-down list of asset categories that write into the result of the
 * loaded ICreateTemplateDS as they change. On load, the list is filled from the data's categories
 * and the stored name and category are restored.
 */
using System.Linq;
using System.Windows.Forms;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.Components.CreateTemplate
{
    /// <summary>
    /// Asks for the name of a new template and its asset category (one of the licensed categories of
    /// the ICreateTemplateDS given to LoadData); both go into its result, whose validators decide
    /// whether the dialog may close.
    /// </summary>
    public class CreateTemplate : BaseUserControl
    {
        private readonly TextBox _name = new TextBox { Dock = DockStyle.Fill };
        private readonly ComboBox _category = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };

        public CreateTemplate()
        {
            _name.TextChanged += (s, e) => Result.TemplateName = _name.Text;
            // The cast needs the list to hold only IAssetCategoryRecord items, as doLoadData
            // supplies; with no selection it yields null.
            _category.SelectedIndexChanged += (s, e) => Result.AssetCategory = (IAssetCategoryRecord)_category.SelectedItem;

            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.Controls.Add(new Label { AutoSize = true, Text = "Template name:", Anchor = AnchorStyles.Left }, 0, 0);
            layout.Controls.Add(_name, 1, 0);
            layout.Controls.Add(new Label { AutoSize = true, Text = "Asset category:", Anchor = AnchorStyles.Left }, 0, 1);
            layout.Controls.Add(_category, 1, 1);
            Controls.Add(layout);
        }

        public ICreateTemplateResult Result
        {
            get { return ((ICreateTemplateDS)SectionData).Result; }
        }

        protected override void doLoadData()
        {
            var data = (ICreateTemplateDS)SectionData;
            // Clearing first stops a second load from adding the categories again.
            _category.Items.Clear();
            _category.Items.AddRange(data.AssetCategories.Cast<object>().ToArray());
            _name.Text = Result.TemplateName;
            // The stored record is found by the list's own lookup, so it shows as selected only if
            // it is among AssetCategories.
            _category.SelectedItem = Result.AssetCategory;
        }
    }
}
