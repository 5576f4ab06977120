/*
 * Hosts ISection controls as pages of a DevExpress WizardControl, validating the current section
 * and loading the next one on each forward move. AddSection wraps a section in a new WizardPage
 * and records the pair in _pageMap. Pages added directly through AddPage have no section and pass
 * every check. Next and Prev clicks unlock page changes; after that, SelectedPageChanging runs
 * selectedPageChanging and cancels the move when validation fails or throws. Finish and Cancel are
 * always cancelled on the control and raise the OnFinish and OnCancel events instead.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Component.Sections.Validation;
using DevExpress.XtraWizard;

namespace Lorleno.Common.Component.Sections
{
    public partial class WizardUserControl : BaseUserControl
    {
        #region Fields

        /// <summary>
        /// Only pages built by AddSection are keys here.
        /// </summary>
        protected readonly IDictionary<BaseWizardPage, ISection> _pageMap;
        
        /// <summary>
        /// Starts true so page selections before any Next or Prev click, such as doInitView
        /// choosing the first page, skip validation and loading. Only the constructor sets it to
        /// true, so after the first click every page change is checked.
        /// </summary>
        private bool _isPageChangeLocked;

        protected OnCloseHandler _onCancel;
        protected OnCloseHandler _onFinish;

        #endregion

        #region Constructors

        public WizardUserControl()
        {
            InitializeComponent();

            _pageMap = new Dictionary<BaseWizardPage, ISection>();

            wizardControl1.FinishClick += wizardControl1_FinishClick;
            wizardControl1.CancelClick += wizardControl1_CancelClick;
            wizardControl1.NextClick += wizardControl1_NextClick;
            wizardControl1.PrevClick += wizardControl1_PrevClick;
            wizardControl1.SelectedPageChanging += wizardControl1_SelectedPageChanging;

            _isPageChangeLocked = true;

            // The built-in Cancel button is hidden, and moving back does not trigger WinForms
            // validation.
            wizardControl1.UseCancelButton = false;
            wizardControl1.PreviousButtonCausesValidation = false;
        }
        #endregion

        #region Properties
        
        public ISection SelectedSection
        {
            get { return getSectionFromWizardPage(wizardControl1.SelectedPage); }
        }

        public event OnCloseHandler OnCancel
        {
            add { _onCancel += value; } 
            remove { _onCancel -= value; }
        }

        public event OnCloseHandler OnFinish
        {
            add { _onFinish += value; }
            remove { _onFinish -= value; }
        }

        #endregion

        #region Event Handling Methods

        protected override void doInitView()
        {
            base.doInitView();

            // With no pages, the selection is left unchanged.
            if (wizardControl1.Pages.Count > 0)
                wizardControl1.SelectedPage = wizardControl1.Pages[0];
        }

        protected override void doLoadData()
        {
            base.doLoadData();

            // Only the selected section is loaded here; other sections are loaded as they are
            // entered going forward.
            loadSectionData(this.SelectedSection);
        }

        protected virtual void loadSectionData(ISection section)
        { }

        #endregion

        #region Methods

        public void AddPage(BaseWizardPage page)
        {
            wizardControl1.Controls.Add(page);
            wizardControl1.Pages.Add(page);
        }

        public void AddSection(ISection section)
        {
            WizardPage newPage = new WizardPage();
            // The section's SectionDesc must be non-null, and the section must be a Control, or
            // these lines throw.
            newPage.Text = section.SectionDesc.Name;
            newPage.DescriptionText = section.SectionDesc.Description;

            Control control = (Control)section;
            control.Dock = DockStyle.Fill;
            newPage.Controls.Add(control);
            _pageMap.Add(newPage, section);
            AddPage(newPage);
        }

        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            if (_onFinish != null)
                _onFinish();

            // Cancelling stops the wizard control's own finish handling, leaving closing to
            // OnFinish subscribers; with no subscribers nothing happens.
            e.Cancel = true;
        }

        private void wizardControl1_CancelClick(object sender, CancelEventArgs e)
        {
            var helper= new XtraMessageBoxHelper(MessageBoxButtonTypes.Yes | MessageBoxButtonTypes.No);
            helper.LoadData("Are you sure you wish to quit the wizard ?");
            helper.Show();


            // OnCancel fires only on Yes and only when it has a subscriber; the wizard's own
            // cancel is stopped either way.
            if (helper.GetReturnType() == MessageBoxButtonTypes.Yes && _onCancel != null)
            {
                _onCancel();
            }

            e.Cancel = true;
        }

        private void wizardControl1_PrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            _isPageChangeLocked = false;

        }

        private void wizardControl1_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            _isPageChangeLocked = false;
        }

        private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if (_isPageChangeLocked)
                return;

            _isPageChangeLocked = false;

            try
            {
                // e.Cancel is the inverse of the check, so a false result keeps the wizard on the
                // current page.
                e.Cancel = !selectedPageChanging(
                    getSectionFromWizardPage(e.PrevPage),
                    getSectionFromWizardPage(e.Page),
                    e.Direction == Direction.Forward);
            }
            catch (Exception ex)
            {
                // An exception from validating or loading blocks the page change.
                GlobalMessageBox.Show("Fail to verify the current page, or fail to load the next page.", ex);
                e.Cancel = true;
            }
        }

        protected ISection getSectionFromWizardPage(BaseWizardPage page)
        {
            ISection section = null;

            // A null page, or one not in _pageMap, gives a null section.
            if (page != null)
                _pageMap.TryGetValue(page, out section);

            return section;
        }

        protected bool sectionPageLeaving(ISection sectionPage)
        {
            if (sectionPage == null)
                return true;

            return sectionPage.FinalizeValidation();
        }

        protected bool sectionPageEntering(ISection sectionPage)
        {
            if (sectionPage == null)
                return true;

            sectionPage.InitView();

            loadSectionData(sectionPage);

            return true;
        }
        /// <summary>
        /// Backward moves are always allowed without validating or reloading. Going forward, the
        /// current section must validate first, and then the next one is initialised and loaded.
        /// For example, Next on an invalid page leaves the wizard where it is.
        /// </summary>
        private bool selectedPageChanging(ISection current, ISection selecting, bool isForward)
        {
            if (isForward)
            {
                if (!sectionPageLeaving(current))
                    return false;

                if (!sectionPageEntering(selecting))
                    return false;
            }

            return true;
        }

        #endregion
    }
}
