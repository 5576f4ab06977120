/*
 * Lists the template's parameter records in a read-only grid and sends Add, Edit and Remove to the
 * injected presenter, which makes the changes. Edit is reached by the button or by a double-click.
 * After each presenter call the binding source is refreshed so the grid shows the result. The
 * presenter must be injected before the page loads, because OnLoad and doLoadData both read it,
 * and it is disposed with the page.
 */
using System;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage
{
    /// <summary>
    /// Environmental Parameter page: the template's parameters, added, edited and removed through
    /// the presenter.
    /// </summary>
    [SmartPart]
    public partial class ParameterPage : BaseSection, IParameterPage
    {
        private ParameterPagePresenter _presenter;

        public ParameterPage()
        {
            InitializeComponent();
            // In-place editing is off, so every change to a parameter goes through the presenter.
            gridView_Parameter.OptionsBehavior.Editable = false;
            gridView_Parameter.DoubleClick += (s, e) => doEditParameter();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told before base.OnLoad runs; a page whose presenter was never
            // injected throws here.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public ParameterPagePresenter Presenter
        {
            set
            {
                _presenter = value;
                // Gives the presenter its back-reference to this view.
                _presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            parameterBindingSource.LoadData(_presenter.DataStore.ParameterRecords);
        }

        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            _presenter.AddParameter();
            parameterBindingSource.RefreshUI();
        }

        private void simpleButton_Edit_Click(object sender, EventArgs e)
        {
            doEditParameter();
        }

        private void doEditParameter()
        {
            var record = gridView_Parameter.GetFocusedRow() as ParameterRecord;
            // When nothing is focused, or the focused row is not a ParameterRecord, there is
            // nothing to edit and no refresh happens.
            if (record == null) return;
            _presenter.EditParameter(record);
            parameterBindingSource.RefreshUI();
        }

        private void simpleButton_Remove_Click(object sender, EventArgs e)
        {
            var record = gridView_Parameter.GetFocusedRow() as ParameterRecord;
            if (record == null) return;
            _presenter.RemoveParameter(record);
            parameterBindingSource.RefreshUI();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Null when no presenter was ever injected, so the page can still be disposed.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
