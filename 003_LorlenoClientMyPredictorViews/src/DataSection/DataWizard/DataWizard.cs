/*
 * Wizard view that hands its work to a DataWizardPresenter. The presenter arrives through the
 * Presenter setter, which also links it back to this view. On load, the presenter is told the view
 * is ready before the base load runs, and disposing the view disposes the presenter and the
 * components container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataWizard
{
    [SmartPart]
    public class DataWizard : WizardSection, IDataWizard
    {
        private DataWizardPresenter _presenter;
        private IContainer components;

        public DataWizard()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // _presenter is set only through Presenter, so it must be injected before the control
            // loads.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public DataWizardPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// The base wizard section reaches the presenter through this property.
        /// </summary>
        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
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

        /// <summary>
        /// Creates the components container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Inherit;
        }
    }
}
