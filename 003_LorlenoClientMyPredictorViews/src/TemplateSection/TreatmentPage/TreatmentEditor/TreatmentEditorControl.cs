/*
 * Fills the grouping combo with one item per TreatmentGroupingType value at construction. On load
 * it binds the name and description editors to the section's TreatmentEditorModel and selects the
 * matching grouping item. Picking another item writes it back through GroupingItem.
 */
using System;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage.TreatmentEditor
{
    /// <summary>
    /// Edits the name, description and grouping of a treatment (a <see cref="TreatmentEditorModel"/>).
    /// </summary>
    public partial class TreatmentEditorControl : BaseUserControl
    {
        public TreatmentEditorControl()
        {
            InitializeComponent();
            addStandardControl(textEdit_Name, "Treatment Name");
            foreach (TreatmentGroupingType type in Enum.GetValues(typeof(TreatmentGroupingType)))
            {
                comboBoxEdit_Grouping.Properties.Items.Add(new GroupingComboItem(type));
            }
        }

        private TreatmentEditorModel DataStore => (TreatmentEditorModel)SectionData;

        protected override void doLoadData()
        {
            base.doLoadData();
            bindingSource_Main.LoadData(DataStore);
            // FirstOrDefault leaves the combo with no selection when Grouping matches no item.
            comboBoxEdit_Grouping.SelectedItem = comboBoxEdit_Grouping.Properties.Items.Cast<GroupingComboItem>()
                .FirstOrDefault(i => i.Value == DataStore.Grouping);
        }

        private void comboBoxEdit_Grouping_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selection changes while no section data is present, since DataStore would
            // then be null.
            if (SectionData != null && comboBoxEdit_Grouping.SelectedItem is GroupingComboItem item)
            {
                DataStore.GroupingItem = item;
            }
        }
    }
}
