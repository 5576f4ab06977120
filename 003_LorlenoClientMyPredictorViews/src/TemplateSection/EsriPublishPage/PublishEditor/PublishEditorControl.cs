/*
 * Fills the publish editor's pick lists from its model, binds the remaining fields, and writes a
 * newly picked feature service back to the model. doLoadData clears and refills the service,
 * display field and service index lists on each load, then binds the model. The service combo has
 * no data binding, so its selection is set by position and carried back by the selection handler.
 */
using System;
using System.Linq;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishEditor
{
    /// <summary>
    /// Edits the publish configuration of a simulation (a <see cref="PublishEditorModel"/>): the
    /// layer's name and description, the feature service, display field, start year, the analysis
    /// years, the service index and the extra fields.
    /// </summary>
    public partial class PublishEditorControl : BaseUserControl
    {
        public PublishEditorControl()
        {
            InitializeComponent();
            addStandardControl(textEdit_Name, "Layer Name");
            addStandardControl(textEdit_Description, "Description");
            addStandardControl(comboBoxEdit_DisplayField, "Display Field");
            addStandardControl(textEdit_Year, "Years");
            addStandardControl(comboBoxEdit_ServiceIndex, "Service Index");
        }

        private PublishEditorModel DataStore => (PublishEditorModel)SectionData;

        protected override void doLoadData()
        {
            base.doLoadData();
            labelControl_Simulation.Text = "Simulation: " + DataStore.SimulationName;
            comboBoxEdit_Service.Properties.Items.Clear();
            foreach (var service in DataStore.AvailableServices)
                comboBoxEdit_Service.Properties.Items.Add(service.Name);
            // IndexOf uses the service's equality, so a selected service that is not in the list
            // gives -1 and nothing is shown. Example: services A, B, C with B selected gives index
            // 1.
            comboBoxEdit_Service.SelectedIndex = DataStore.SelectedService == null ? -1 : DataStore.AvailableServices.ToList().IndexOf(DataStore.SelectedService);
            comboBoxEdit_DisplayField.Properties.Items.Clear();
            // A null field list is read as empty, so the combo is only cleared.
            foreach (var field in DataStore.AvailableFields ?? Enumerable.Empty<Lorleno.Client.ArcgisOnline.Contracts.Share.FieldContract>())
                comboBoxEdit_DisplayField.Properties.Items.Add(field.name);
            comboBoxEdit_ServiceIndex.Properties.Items.Clear();
            foreach (var component in DataStore.AvailableOSIComponents)
                comboBoxEdit_ServiceIndex.Properties.Items.Add(component);
            bindingSource_Main.LoadData(DataStore);
        }

        private void comboBoxEdit_Service_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting the index to -1, or a change before data is loaded, is skipped, leaving the
            // model unchanged. ElementAt maps the index back because items were added in
            // AvailableServices order.
            if (SectionData != null && comboBoxEdit_Service.SelectedIndex >= 0)
                DataStore.SelectedService = DataStore.AvailableServices.ElementAt(comboBoxEdit_Service.SelectedIndex);
        }
    }
}
