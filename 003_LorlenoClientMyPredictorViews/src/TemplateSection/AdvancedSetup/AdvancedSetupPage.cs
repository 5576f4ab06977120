/*
 * Hosts four set-up controls, one per tab, under a single injected presenter, and registers all
 * four as the page's views. A change to the likelihood of failure or to the risk ratings rebuilds
 * the risk matrix in the consequence-of-failure tab, since that matrix is built from them.
 */
using System;
using Lorleno.Client.MyPredictor.Component.Sections;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup
{
    /// <summary>
    /// Advanced Setup page: likelihood of failure, consequence of failure with the risk matrix,
    /// risk ratings and backlog allocation, one tab each; the presenter gives each its model.
    /// </summary>
    [SmartPart]
    public partial class AdvancedSetupPage : BaseSection
    {
        private AdvancedSetupPresenter _presenter;

        public AdvancedSetupPage()
        {
            InitializeComponent();
            // Consequence changes are not wired here, because the matrix control already rebuilds
            // itself when its own set-up raises CoFUpdated.
            loFSetupControl.LoFUpdated += (s, e) => coFSetupAndMatrixControl.RefreshMatrix();
            riskRatingControl.RiskRatingUpdated += (s, e) => coFSetupAndMatrixControl.RefreshMatrix();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter must be set before the page loads, and it learns the view is ready
            // before the base load runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public AdvancedSetupPresenter Presenter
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

        public override void RegisterViews()
        {
            RegisterView(loFSetupControl);
            RegisterView(coFSetupAndMatrixControl);
            RegisterView(riskRatingControl);
            RegisterView(backlogAllocationPage);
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
