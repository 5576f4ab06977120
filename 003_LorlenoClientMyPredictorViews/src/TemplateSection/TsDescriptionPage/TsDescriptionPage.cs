using System;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.TemplateSection.TsDescriptionPage.Interfaces;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TsDescriptionPage
{
    /// <summary>
    /// Template Setup page: the template's name, description, asset category and network measure
    /// unit, above the list of its simulations.
    /// </summary>
    [SmartPart]
    public partial class TsDescriptionPage : BaseSection, ITsDescriptionPage
    {
        private TsDescriptionPagePresenter _presenter;

        public TsDescriptionPage()
        {
            InitializeComponent();
            // A binding context of its own, as a container control has under .NET. Under Mono the
            // text boxes bind only when the context they inherit changes, and the simulation grid
            // beside them takes the inherited one first, so they would never bind.
            BindingContext = new System.Windows.Forms.BindingContext();
            this.addStandardControl(this.textEdit_Name, "Template Name");
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public TsDescriptionPagePresenter Presenter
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
            RegisterView(simulationViewer);
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            bindingSourceTemplate.LoadData(_presenter.DataStore);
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
