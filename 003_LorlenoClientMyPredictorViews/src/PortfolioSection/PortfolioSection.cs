/*
 * Portfolio root section view whose presenter is injected, receives a back-reference to this view,
 * finishes its setup when the control loads and is disposed with the control. The same presenter
 * is what the RootSection base sees as its section presenter.
 */
#region using

using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Root;

#endregion


namespace Lorleno.Client.MyPredictor.Views.PortfolioSection
{
    /// <summary>
    /// View for Portfolio: the tabbed root section whose pages its presenter adds.
    /// </summary>
    [SmartPart]
    public partial class PortfolioSection : RootSection, IPortfolioSection
    {
        #region private members

        private PortfolioSectionPresenter _presenter;

        #endregion


        #region constructor, dispose function

        /// <summary>
        /// Constructor
        /// </summary>
        public PortfolioSection()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told first and the base load runs after it. The Presenter setter
            // must have run before load, or _presenter is still null here.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Presenter for this View (Dependecy Injection)
        /// </summary>
        [CreateNew]
        public PortfolioSectionPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Back-reference so the presenter can drive this view.
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Hands the injected presenter to the RootSection base as its section presenter.
        /// </summary>
        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// Dispose this View
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases the presenter and components; with disposing
            // false, managed objects are left alone.
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
