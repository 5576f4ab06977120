/*
 * The presenter is injected through the [CreateNew] setter, which also points the presenter's View
 * back at this page. OnLoad tells the presenter the view is ready before the base load runs.
 * doLoadData then loads the presenter's DataStore into the binding source that the name,
 * description and trigger option editors are bound to. The page disposes the presenter when it is
 * disposed.
 */
using System;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.ModelSettingPage
{
    /// <summary>
    /// The Model Setup page: the model's name, description and treatment trigger option.
    /// </summary>
    [SmartPart]
    public partial class ModelSettingPage : BaseSection, IModelSettingPage
    {
        private ModelSettingPagePresenter _presenter;

        public ModelSettingPage()
        {
            InitializeComponent();
            addLayoutControl(layoutControl1);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is read here without a null check, so injection must have set it
            // before the page loads.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public ModelSettingPagePresenter Presenter
        {
            set
            {
                _presenter = value;
                // The back reference is set as soon as injection happens, so the presenter can
                // reach the view before OnLoad.
                _presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter
        {
            // Gives the base section the same presenter instance that this page uses.
            get { return _presenter; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            // Runs after the base load. It hands DataStore to the binding source, which the
            // designer bound to Name, Description and TriggerOption.
            bindingSource_Data.LoadData(_presenter.DataStore);
        }
    }
}
