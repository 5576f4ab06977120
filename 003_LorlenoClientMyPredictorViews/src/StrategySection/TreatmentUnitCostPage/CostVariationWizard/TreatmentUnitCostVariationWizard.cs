/*
 * A wizard control that leaves its page logic to a presenter injected through the setter below.
 * That setter links the presenter back to this view, and the base WizardSection reaches the same
 * presenter through basePresenter. When the control loads, it tells the presenter the view is
 * ready before the base load runs. Dispose releases the presenter along with the designer
 * container.
 */
#region Using Directives

using System.ComponentModel;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage;
using Lorleno.Common.Component.Sections;
using Lorleno.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using System;

#endregion

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationWizard
{
    public class TreatmentUnitCostVariationWizard : WizardSection, ITreatmentUnitCostVariationWizard
    {
        private TreatmentUnitCostVariationWizardPresenter _presenter;
        private IContainer components;

        public TreatmentUnitCostVariationWizard()
        {
            InitializeComponent();
        }


        protected override void OnLoad(EventArgs e)
        {
            // This relies on the presenter having been injected before the control loads. The
            // presenter is told first, so its setup is done before the base load logic runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// CreateNew has the object builder create a new presenter for each view. Assigning View
        /// right away links the pair before any load or page work.
        /// </summary>
        [CreateNew]
        public TreatmentUnitCostVariationWizardPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        /// <summary>
        /// The base WizardSection works through this presenter for its shared section behaviour.
        /// </summary>
        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view disposes of the presenter it was given, so the presenter's lifetime
                // ends with this control.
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
