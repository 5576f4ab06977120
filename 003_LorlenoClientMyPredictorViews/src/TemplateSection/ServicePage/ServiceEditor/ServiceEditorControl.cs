/*
 * Binds a service criterion model to the name, description and weight editors and to a grid of
 * state labels, and keeps the model's service index method in step with a drop-down. The drop-down
 * lists the method descriptions in the key order of SIMethodInfo.MethodTooltip. Loading and
 * selecting both map between a method and its position by that same order, so the two must
 * enumerate the keys identically.
 */
using System;
using System.Linq;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Extension;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage.ServiceEditor
{
    /// <summary>
    /// Edits a service criterion (a <see cref="ServiceEditorModel"/>): name, description, weight,
    /// service index method and the label of each state.
    /// </summary>
    public partial class ServiceEditorControl : BaseUserControl
    {
        public ServiceEditorControl()
        {
            InitializeComponent();
            addStandardControl(textEdit_Name, "Service Name");
            addStandardControl(spinEdit_Weight, "Weight");
            foreach (var method in SIMethodInfo.MethodTooltip.Keys)
            {
                comboBoxEdit_SIMethod.Properties.Items.Add(method.GetDescription());
            }
        }

        /// <summary>
        /// Throws InvalidCastException if the section data is not a ServiceEditorModel.
        /// </summary>
        private ServiceEditorModel DataStore => (ServiceEditorModel)SectionData;

        /// <summary>Hides the service index method choice (services edited on their own page have none).</summary>
        public void HideSIMethodDropdown()
        {
            labelControl_SIMethod.Visible = false;
            comboBoxEdit_SIMethod.Visible = false;
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            bindingSource_Main.LoadData(DataStore);
            bindingSource_Scaling.LoadData(DataStore.Scalings.ToList());
            // For example, a method that is third among the keys selects index 2. A method not
            // among the keys gives -1, which leaves no item selected.
            comboBoxEdit_SIMethod.SelectedIndex = SIMethodInfo.MethodTooltip.Keys.ToList().IndexOf(DataStore.SIMethod);
        }

        private void comboBoxEdit_SIMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the write while no data is loaded, or when nothing is selected (index -1).
            if (SectionData != null && comboBoxEdit_SIMethod.SelectedIndex >= 0)
            {
                DataStore.SIMethod = SIMethodInfo.MethodTooltip.Keys.ElementAt(comboBoxEdit_SIMethod.SelectedIndex);
            }
        }
    }
}
