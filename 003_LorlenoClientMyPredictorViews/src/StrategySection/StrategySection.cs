/*
 * Hosts the strategy section as a smart-part view on a RootSection base and hands its logic to an
 * injected presenter. The Presenter setter is called by dependency injection after the
 * constructor. It stores the presenter and links it back to this view. OnLoad then signals
 * readiness, and basePresenter gives the base class the same instance.
 */
#region using

using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Root;

#endregion


namespace Lorleno.Client.MyPredictor.Views.StrategySection
{
    /// <summary>
    /// View for Strategy
    /// </summary>
    [SmartPart]
    public partial class StrategySection : RootSection, IStrategySection
    {
        #region private members

        private StrategySectionPresenter _presenter;

        #endregion


        #region constructor, dispose function

        /// <summary>
        /// Constructor
        /// </summary>
        public StrategySection()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Depends on the presenter having been injected before load. Runs before base.OnLoad,
            // so the presenter is notified ahead of the base class's load handling.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// Presenter for this View (Dependecy Injection)
        /// </summary>
        [CreateNew]
        public StrategySectionPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Back-reference that lets the presenter drive this view.
                _presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// Dispose this View
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    // Managed objects are released only when disposing is true, never on the
                    // finalizer path.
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
