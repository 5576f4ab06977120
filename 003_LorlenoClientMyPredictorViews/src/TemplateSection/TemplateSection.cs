namespace Lorleno.Client.MyPredictor.Views.TemplateSection
{
    using Lorleno.Client.MyPredictor.Component.Sections;
    using Lorleno.Client.MyPredictor.Component.Sections.Root;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Microsoft.Practices.ObjectBuilder;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// TemplateSection class
    /// </summary>
    [SmartPart]
    public partial class TemplateSection : RootSection, ITemplateSection
    {
        private TemplateSectionPresenter _presenter;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TemplateSection" /> class.
        /// </summary>
        public TemplateSection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the page after the <see cref="E:System.Windows.Forms.Control.Load" /> event occurs.
        /// </summary>
        /// <param name="e">The <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #endregion Constructors

        #region Propertties

        [CreateNew]
        public TemplateSectionPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion Propertties

        protected override IBaseSectionPresenter basePresenter
        {
            get
            {
                return _presenter;
            }
        }
    }
}
