/*
 * Edits a strategy's name, analysis years and inflation rate as a composite UI smart part. The
 * presenter is injected through the Presenter setter, which also hands this page to the presenter
 * as its view. On load the presenter is told the view is ready before the base load runs, and
 * doLoadData binds the presenter's data store to the editors' binding source.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.StrategySection.StrategySettingPage.DataObjects;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.StrategySettingPage
{
    /// <summary>
    /// Strategy Setup page: name, description, analysis years and inflation rate of the strategy.
    /// </summary>
    [SmartPart]
    public partial class StrategySettingPage : BaseSection, IStrategySettingPage
    {
        private StrategySettingPagePresenter _presenter;

        public StrategySettingPage()
        {
            InitializeComponent();
            // Registers each editor with the base section together with the caption shown for it.
            this.addStandardControl(this.textEdit_Name, "Strategy Name");
            this.addStandardControl(this.spinEdit_Years, "Analysis Years");
            this.addStandardControl(this.spinEdit_Inflation, "Inflation Rate (%)");
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter must be injected before the page loads, because OnViewReady is called
            // on it without a null check.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public StrategySettingPagePresenter Presenter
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

        protected override void doLoadData()
        {
            base.doLoadData();
            // The data store object itself is bound, not a collection inside it.
            bindingSourceStrategy.LoadData(_presenter.DataStore);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is null if the page is disposed before injection, hence the check.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
