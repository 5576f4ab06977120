/*
 * A wizard section that the ObjectBuilder container builds together with a new
 * EsriWizardPresenter. The Presenter setter links the presenter back to this view. OnLoad tells
 * the presenter the view is ready, and Dispose releases it.
 */
using System;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Esri
{
    [SmartPart]
    public class ExportWizard : WizardSection, IExportWizard
    {
        private System.ComponentModel.IContainer components;
        private EsriWizardPresenter _presenter;

        public ExportWizard()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told before the base load runs. _presenter must already be injected
            // through Presenter, or this call throws.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// [CreateNew] has ObjectBuilder build a fresh presenter for each view instead of sharing
        /// one.
        /// </summary>
        [CreateNew]
        public EsriWizardPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Gives the WizardSection base class the same presenter instance that this view holds.
        /// </summary>
        protected override IBaseSectionPresenter basePresenter
        {
            get
            {
                return _presenter;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The presenter and the designer components are released only on an explicit dispose,
            // not during finalization.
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

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)wizardControl1).BeginInit();
            SuspendLayout();
            // 
            // wizardControl1
            // 
            wizardControl1.Size = new System.Drawing.Size(190, 169);
            // 
            // ExportWizard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "ExportWizard";
            Size = new System.Drawing.Size(190, 169);
            ((System.ComponentModel.ISupportInitialize)wizardControl1).EndInit();
            ResumeLayout(false);
        }
    }
}
