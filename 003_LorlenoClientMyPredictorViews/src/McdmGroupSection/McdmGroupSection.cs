/*
 * Root section for an MCDM group node that hands its work to a McdmGroupSectionPresenter. The
 * object builder creates the presenter through the Presenter setter, which links it back to this
 * view. OnLoad then tells the presenter that the view is ready, and Dispose disposes it with the
 * control.
 */
using System;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Root;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.McdmGroupSection
{
    /// <summary>
    /// Root section of an MCDM group node; its presenter adds the "MCDM Aggregation View" page.
    /// </summary>
    [SmartPart]
    public partial class McdmGroupSection : RootSection, IMcdmGroupSection
    {
        private McdmGroupSectionPresenter _presenter;

        public McdmGroupSection()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter hears OnViewReady before base.OnLoad runs. A section whose presenter
            // was never injected fails here.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public McdmGroupSectionPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter { get { return _presenter; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The section owns its presenter, so disposing the view disposes the presenter
                // too.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
