/*
 * Windows Forms view of the treatment criteria import wizard, built on the shared wizard section.
 * Object builder injects a new presenter through the write-only Presenter property, whose setter
 * links that presenter back to this view; the base class reaches it through basePresenter. The
 * presenter must be set before the control loads, because OnLoad calls its OnViewReady before the
 * base load logic runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Client.MyPredictor.Component.Sections;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard
{
    public class TreatmentCriteriaImportWizard : WizardSection, ITreatmentCriteriaImportWizard
    {
        private TreatmentCriteriaImportWizardPresenter _presenter;
        private IContainer components;

        public TreatmentCriteriaImportWizard() 
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// CreateNew has ObjectBuilder build a fresh presenter for each view instead of sharing
        /// one.
        /// </summary>
        [CreateNew]
        public TreatmentCriteriaImportWizardPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter
        {
            get
            {
                return this._presenter;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
