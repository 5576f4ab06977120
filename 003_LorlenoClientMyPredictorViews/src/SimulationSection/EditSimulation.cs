using System;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Root;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection
{
    /// <summary>
    /// Edit Simulation dialog: the simulation's pages (setup, force rules, exclusion rules,
    /// environmental activity, preset) in tabs.
    /// </summary>
    [SmartPart]
    public partial class EditSimulation : RootSection, IEditSimulation
    {
        private EditSimulationPresenter _presenter;

        public EditSimulation()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public EditSimulationPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// Adds the Preset page, for a simulation that holds an optimisation preset.
        /// </summary>
        public void AddPresetPage()
        {
            _presenter.AddPresetPage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
