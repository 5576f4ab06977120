/*
 * Wizard page view for the data name. The object builder injects a new presenter through the
 * setter, which links the presenter back to this view. On load the presenter is told the view is
 * ready before base loading runs. doLoadData feeds the presenter's model to the binding source
 * that the designer ties to the name editor.
 */
using System;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataDescriptionPage
{
    [SmartPart]
    public partial class DataDescriptionPage : BaseSection, IDataDescriptionPage
    {
        private DataDescriptionPagePresenter _presenter;

        public DataDescriptionPage()
        {
            InitializeComponent();
            addLayoutControl(layoutControl1);
        }


        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public DataDescriptionPagePresenter Presenter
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

            bindingSource_Data.LoadData(_presenter.DataStore);
        }
    }
}
