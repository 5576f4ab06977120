/*
 * Hosts the rule import wizard and hands its work to an AddDataWizardPresenter. The [CreateNew]
 * Presenter setter injects that presenter and links it back to this view. OnLoad, Overwrite and
 * AddWizardPages all forward to it, so it must be injected before the view loads or is used.
 * Dispose disposes the presenter along with the view.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.AddDataWizard
{
    [SmartPart]
    public class AddDataWizard : WizardSection, IAddDataWizard
    {
        private AddDataWizardPresenter _presenter;
        private IContainer components;

        public AddDataWizard()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad so the presenter is prepared before the base section's load
            // handling.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public AddDataWizardPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Two-way link: the presenter drives the view through View, and the view forwards
                // to the presenter.
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Whether the imported rules replace the simulation's rules of the same type, as chosen on
        /// the source page.
        /// </summary>
        public bool Overwrite
        {
            // Read live from the presenter's data section each time, not cached.
            get { return _presenter.DataSection.Overwrite; }
        }

        /// <summary>
        /// Adds the mapping page of the rule type and the finish page.
        /// </summary>
        public void AddWizardPages(RuleType ruleType)
        {
            _presenter.AddWizardPages(ruleType);
        }

        /// <summary>
        /// The base section reaches the presenter through this override.
        /// </summary>
        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view disposes the presenter, so the presenter lives exactly as long as the
                // view.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Inherit;
        }
    }
}
