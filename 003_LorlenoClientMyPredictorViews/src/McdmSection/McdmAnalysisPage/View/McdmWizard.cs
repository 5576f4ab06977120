/*
 * Hosts the MCDM wizard as a smart part whose McdmWizardPresenter arrives through the [CreateNew]
 * setter, which links the presenter back to this view. Loading the form calls the presenter's
 * OnViewReady, and only then the base load. The same presenter serves as the base class's section
 * presenter and is disposed together with the view.
 */
using System;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View
{
    /// <summary>
    /// The MCDM import wizard; its presenter adds the three steps and the finish page.
    /// </summary>
    [SmartPart]
    public partial class McdmWizard : WizardSection, IMcdmWizard
    {
        private McdmWizardPresenter _presenter;

        public McdmWizard()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter acts before base.OnLoad, and relies on the Presenter setter having run
            // first.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public McdmWizardPresenter Presenter
        {
            set
            {
                _presenter = value;
                // This back-reference lets the presenter drive the view, so it must be set before
                // OnLoad.
                _presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null checks cover a view that never received a presenter or components.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
