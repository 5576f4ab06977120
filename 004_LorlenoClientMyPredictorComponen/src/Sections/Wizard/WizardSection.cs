/*
 * Wizard-based container section. Pages come from AddPageToView, SetupWelcomePage and
 * SetupFinishPage, and each page that hosts a section is mapped to it. When the page changes, the
 * presenter is asked with the direction of travel. Finish and Cancel go to the presenter, and the
 * OnFinish or OnCancel event is raised only when it agrees. The wizard control's own finish and
 * cancel handling is always cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using Lorleno.Common.Component;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Component.Sections.Wizard
{
    public class WizardSection : BaseSection, IWizardSection
    {
        /// <summary>
        /// While this is true, page-changing events skip the presenter.
        /// </summary>
        private bool _isSuspendSelectedPageChangingEvent;

        /// <summary>
        /// Maps wizard pages to their sections. Welcome and finish pages appear here only when a
        /// section was given for them.
        /// </summary>
        protected IDictionary<BaseWizardPage, ISection> _pageMap;

        /// <summary>
        /// Backing delegates for the OnCancel and OnFinish events; they are protected so subclasses
        /// can reach them directly.
        /// </summary>
        protected OnCloseHandler _onCancel;

        protected OnCloseHandler _onFinish;

        private IContainer components;

        protected WizardControl wizardControl1;

        protected WizardSection()
        {
            _isSuspendSelectedPageChangingEvent = false;
            InitializeComponent();
            _pageMap = new Dictionary<BaseWizardPage, ISection>();
            wizardControl1.FinishClick += wizardControl1_FinishClick;
            wizardControl1.CancelClick += wizardControl1_CancelClick;
            wizardControl1.SelectedPageChanging += wizardControl1_SelectedPageChanging;
            wizardControl1.UseCancelButton = false;
        }

        protected IWizardSectionPresenter wizardPresenter
        {
            get
            {
                return (IWizardSectionPresenter)basePresenter;
            }
        }

        protected override void doInitView()
        {
            base.doInitView();
            // With pages present, the first page is selected without presenter checks. EndUpdate
            // is in finally, so the control resumes even if selection throws.
            if(wizardControl1.Pages.Count > 0)
            {
                wizardControl1.BeginUpdate();
                _isSuspendSelectedPageChangingEvent = true;
                try
                {
                    wizardControl1.SelectedPageIndex = 0;
                }
                finally
                {
                    _isSuspendSelectedPageChangingEvent = false;
                    wizardControl1.EndUpdate();
                }
            }
        }

        #region IWizard 成员

        public override void LoadData(object sectionData)
        {
            // Only the selected page is loaded now; other pages load through SectionPageEntering
            // when they are entered going forward.
            wizardPresenter.SectionData = sectionData;
            wizardPresenter.SectionPageEntering(SelectedSection);
            doLoadData();
        }

        public event OnCloseHandler OnCancel
        {
            add
            {
                _onCancel += value;
            }
            remove
            {
                _onCancel -= value;
            }
        }

        public event OnCloseHandler OnFinish
        {
            add
            {
                _onFinish += value;
            }
            remove
            {
                _onFinish -= value;
            }
        }

        public virtual void AddPageToView(ISection section)
        {
            // Suppression covers registering the section and creating and adding its page.
            _isSuspendSelectedPageChangingEvent = true;
            RegisterView(section);
            var thisPage = new WizardPage();
            // The page title and subtitle come from the section's description name and
            // description.
            thisPage.Text = section.SectionDesc.Name;
            thisPage.DescriptionText = section.SectionDesc.Description;
            addSectionToWizardPage(thisPage, section);
            addPage(thisPage);
            _isSuspendSelectedPageChangingEvent = false;
        }

        public bool Cancel()
        {
            // The event is raised only when the presenter returns true. The default presenter
            // returns true only when the user answers Yes.
            var ret = wizardPresenter.CancelClick();
            if(ret && _onCancel != null)
            {
                _onCancel();
            }
            return ret;
        }

        public bool Finish()
        {
            // The default FinishClick always returns true, so OnFinish fires unless a subclass
            // refuses.
            var ret = wizardPresenter.FinishClick();
            if(ret && _onFinish != null)
            {
                _onFinish();
            }
            return ret;
        }

        void IWizardSection.SetupWelcomePage(string caption, string desc, ISection section)
        {
            var thisPage = new WelcomeWizardPage();
            thisPage.Text = caption;
            thisPage.IntroductionText = desc;
            // Without a section the welcome page is not mapped, so moving to or from it gives the
            // presenter null, which passes.
            if(section != null)
            {
                addSectionToWizardPage(thisPage, section);
            }
            addPage(thisPage);
        }

        void IWizardSection.SetupFinishPage(string caption, string desc, ISection section, bool isAllowBack,
            bool isAllowCancel)
        {
            var thisPage = new CompletionWizardPage();
            thisPage.Text = caption;
            thisPage.FinishText = desc;
            // Whether the finish page allows Back and Cancel is set per call.
            thisPage.AllowBack = isAllowBack;
            thisPage.AllowCancel = isAllowCancel;
            if(section != null)
            {
                addSectionToWizardPage(thisPage, section);
            }
            addPage(thisPage);
        }

        public ISection SelectedSection
        {
            get
            {
                return getSectionFromWizardPage(wizardControl1.SelectedPage);
            }
        }

        #endregion

        private void addSectionToWizardPage(BaseWizardPage page, ISection section)
        {
            _pageMap.Add(page, section);
            var control = (Control)section;
            // Filling the page keeps the section sized with the wizard page.
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
        }

        private ISection getSectionFromWizardPage(BaseWizardPage page)
        {
            ISection section = null;
            if(page != null)
            {
                _pageMap.TryGetValue(page, out section);
            }
            return section;
        }

        private void addPage(BaseWizardPage page)
        {
            // The page is added both as a child control and to the wizard's page list.
            wizardControl1.Controls.Add(page);
            wizardControl1.Pages.Add(page);
        }


        #region wizard logic

        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            Finish();
            // Cancel is set even when Finish succeeded, so the wizard never acts on the click
            // itself; what follows is up to OnFinish handlers.
            e.Cancel = true;
        }

        private void wizardControl1_CancelClick(object sender, CancelEventArgs e)
        {
            Cancel();
            // As with finish, the wizard's own cancel is always suppressed and only OnCancel
            // handlers react.
            e.Cancel = true;
        }

        private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if(_isSuspendSelectedPageChangingEvent)
            {
                return;
            }
            try
            {
                // The direction flag is passed on so the presenter can skip checks when moving
                // back.
                e.Cancel = !wizardPresenter.SelectedPageChanging(
                    getSectionFromWizardPage(e.PrevPage), getSectionFromWizardPage(e.Page),
                    e.Direction == Direction.Forward);
            }
            catch(Exception ex)
            {
                GlobalMessageBox.Show("Fail to verify the current page, or fail to load the next page.", ex);
                // Any exception keeps the user on the current page after the message is shown.
                e.Cancel = true;
            }
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            wizardControl1 = new WizardControl();
            ((ISupportInitialize)wizardControl1).BeginInit();
            SuspendLayout();
            // 
            // wizardControl1
            // 
            wizardControl1.Name = "wizardControl1";
            // 
            // WizardSection
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(wizardControl1);
            Name = "WizardSection";
            ((ISupportInitialize)wizardControl1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
