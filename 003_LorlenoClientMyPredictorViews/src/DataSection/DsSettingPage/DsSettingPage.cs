using System;
using Lorleno.Client.MyPredictor.Component.Sections;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DsSettingPage
{
    /// <summary>
    /// "Data Setup" page: the data set's name, its last import, and "Import Data" to re-import it.
    /// </summary>
    [SmartPart]
    public partial class DsSettingPage : BaseSection, IDsSettingPage
    {
        private DsSettingPagePresenter _presenter;

        public DsSettingPage()
        {
            InitializeComponent();
            // The Errors window names the field as the Add Data wizard's description page does.
            addStandardControl(textEdit_Name, "Data Name");
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public DsSettingPagePresenter Presenter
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
            bindingSource_Data.DataSource = _presenter.DataStore;
            RefreshState();
        }

        public void RefreshState()
        {
            bindingSource_Data.ResetBindings(false);
        }

        private void simpleButton_Import_Click(object sender, EventArgs e)
        {
            _presenter.ImportData();
        }
    }
}
