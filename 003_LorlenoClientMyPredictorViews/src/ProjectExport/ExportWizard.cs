/*
 * Wizard section view for the project export. Its injected presenter gets a back-reference to this
 * view, builds the pages when the control loads, and is disposed along with it.
 */
using System;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.ProjectExport
{
    /// <summary>
    /// Exports the projects of one MCDM analysis for a third-party vendor.
    /// </summary>
    [SmartPart]
    public class ExportWizard : WizardSection, IExportWizard
    {
        private ExportWizardPresenter _presenter;

        public ExportWizard()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter must be injected before load; its setup runs ahead of the base load
            // handling.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public ExportWizardPresenter Presenter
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

        protected override void Dispose(bool disposing)
        {
            // The presenter is released only on explicit disposal.
            if (disposing && _presenter != null)
            {
                _presenter.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only sizes the inherited wizardControl1, inside BeginInit/EndInit and suspended layout
        /// so the change is applied at once.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)wizardControl1).BeginInit();
            SuspendLayout();
            wizardControl1.Size = new System.Drawing.Size(190, 169);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "ExportWizard";
            Size = new System.Drawing.Size(190, 169);
            ((System.ComponentModel.ISupportInitialize)wizardControl1).EndInit();
            ResumeLayout(false);
        }
    }
}
