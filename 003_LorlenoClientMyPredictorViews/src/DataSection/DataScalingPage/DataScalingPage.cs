/*
 * Shows the scaling settings of a data section on three tabs: a services grid with a scaling
 * method lookup and a treatment filter grid on the first, and unit cost and life cycle variation
 * editors on the other two, which are shown only when the presenter's data store enables them.
 * Whichever grid or editor gets focus or a new selection fills the read-only range box above the
 * tabs. The lookup is bound one way from the store's ServiceScalingMethod, and its change handler
 * writes the method back and reloads the service grid. The check button runs validation, then
 * lists unscaled records or reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.ServiceBindingGrid;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Extension;
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Lorleno.Infrastructure.Interface;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataScalingPage
{
    /// <summary>
    /// Data scaling page view.
    /// </summary>
    [SmartPart]
    public partial class DataScalingPage : BaseSection, IDataScalingPage
    {
        /// <summary>
        /// Set only through the Presenter setter; OnLoad, doLoadData, checkIsShow and the lookup
        /// handler all dereference it, so it must be injected before the page loads.
        /// </summary>
        private DataScalingPagePresenter _presenter;

        public DataScalingPage()
        {
            InitializeComponent();
            UtilView.SetLayoutControlGrp_ActiveTabAppearance(new[] 
                {
                    layoutControlGroup_STF,
                    layoutControlGroup_UCV,
                    layoutControlGroup_LCV
                });

            serviceBindingGrid.GridViewValidationTitle = "Service";
            serviceBindingGridtfilter.GridViewValidationTitle = "Treatment Filter";
            variationEditScale_UCV.GridViewValidationTitle = "Unit Cost Variation";
            variationEditScale_LCV.GridViewValidationTitle = "Life Cycle Variation";

            serviceBindingGrid.CurrentSelectionChanged += serviceBindingGrid_CurrentSelectionChanged;
            // Overrides the designer value of true for the treatment filter grid only; the service
            // grid keeps its score label.
            serviceBindingGridtfilter.IsShowScoreLabel = false;
            // Both grids share one selection handler, so the range box always reflects whichever
            // grid's selection changed last.
            serviceBindingGridtfilter.CurrentSelectionChanged += serviceBindingGrid_CurrentSelectionChanged;
            // Enter handlers refresh the range box when focus moves back into a control whose
            // selection did not change, since no selection event would fire then.
            serviceBindingGrid.Enter += serviceBindingGrid_Enter;
            serviceBindingGridtfilter.Enter += tFilterBindingGrid_Enter;
            variationEditScale_UCV.Enter += variationEditUcvScale_Enter;
            variationEditScale_LCV.Enter += variationEditLcvScale_Enter;
            simpleButton_CS.Click += simpleButton_CS_Click;
            
            base.addLayoutControl(layoutControl1);

            // The treatment filter grid always uses AC (its model's method). The service grid's method
            // comes from the lookup in lookUpEditScalingMethod_EditValueChanged.
            serviceBindingGridtfilter.UpdateGrid(ScalingMethod.AC);

            //init look up edit scaling method.
            Dictionary<ScalingMethod, string> dataSource = EnumExtension.SortByDeclarationOrder<ScalingMethod>();
            // ValueMember "Key" makes EditValue the ScalingMethod enum itself, which the change
            // handler casts directly; "Value" supplies the text shown in the list.
            this.lookUpEditScalingMethod.Properties.DataSource = dataSource;
            this.lookUpEditScalingMethod.Properties.DisplayMember = "Value";
            this.lookUpEditScalingMethod.Properties.ValueMember = "Key";
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before base.OnLoad runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// ObjectBuilder creates a new presenter for this page and passes it here; the setter gives
        /// the presenter its back-reference to the view.
        /// </summary>
        [CreateNew]
        public DataScalingPagePresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        
        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter;  }
        }

        protected override void doInitView()
        {
            base.doInitView();

            // Starts with a caption of a single space and no range text, the same state as when no
            // record is selected.
            getValueRange(null, null);
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            // Tab visibility is recomputed from the store's current flags on every data load.
            checkIsShow();

            // The guard stops repeated loads from adding a second binding to EditValue. With
            // DataSourceUpdateMode.Never the binding only pushes the stored method into the
            // editor; writing back to the store is done by hand in
            // lookUpEditScalingMethod_EditValueChanged.
            if(this.lookUpEditScalingMethod.DataBindings.Count == 0)
            {
                Binding binding = new Binding("EditValue", _presenter.DataStore, "ServiceScalingMethod", false,
                                              DataSourceUpdateMode.Never);
                this.lookUpEditScalingMethod.DataBindings.Add(binding);
            }
        }

        public override void RegisterViews()
        {
            base.RegisterViews();

            RegisterView(serviceBindingGrid);
            RegisterView(serviceBindingGridtfilter);
            RegisterView(variationEditScale_UCV);
            RegisterView(variationEditScale_LCV);
        }

        #region Private methods

        private void checkIsShow()
        {
            // A false flag both hides the tab and disables its group.
            bool isShowUCV = _presenter.DataStore.IsEnableUnitCostVariation;
            layoutControlGroup_UCV.Visibility = isShowUCV ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroup_UCV.Enabled = isShowUCV;

            bool isShowLCV = _presenter.DataStore.IsEnableLifeCycleVariation;
            layoutControlGroup_LCV.Visibility = isShowLCV ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroup_LCV.Enabled = isShowLCV;
        }

        private void simpleButton_CS_Click(object sender, EventArgs e)
        {
            // An invalid state stops here with a message, so the store is never asked for unscaled
            // records.
            if (!Validation().IsValid)
            {
                XtraMessageBoxHelper helper = new XtraMessageBoxHelper("Scaling Check",
                                                                       MessageBoxButtonTypes.OK);
                helper.LoadData("Scaling check failed. \nPlease make sure the scalings are all in valid state first.");
                helper.Show();
                return;
            }

            IEnumerable<NotScaledRecord> result = null;

            // The finally block closes the progress bar even if GetNotScaledList throws; the
            // exception still propagates to the caller.
            try
            {
                StaticProgressBarTool.Show("Collecting information...");

                result = _presenter.DataStore.GetNotScaledList();
            }
            finally
            {
                StaticProgressBarTool.Close();
            }
            

            // A null result and an empty result both fall through to the "All in valid state."
            // message.
            if (result != null && Enumerable.Any(result))
            {
                NotScaledRecordView view = new NotScaledRecordView();
                view.LoadData(result);
                NotScaledRecordViewHelper helper = new NotScaledRecordViewHelper(view);
                helper.Show();

                return;
            }

            XtraMessageBoxHelper box = new XtraMessageBoxHelper("Scaling Check",
                                                                      MessageBoxButtonTypes.OK);
            box.LoadData("All in valid state.");
            box.Show();
        }

        #endregion

        #region IDataScalingPage API

        /// <summary>
        /// get service binding grid control id.
        /// </summary>
        public string ServiceGridId
        {
            get { return this.serviceBindingGrid.Sid; }
        }
        /// <summary>
        /// get treatment filer grid control id.
        /// </summary>
        public string TreatmentFilterGridId
        {
            get { return serviceBindingGridtfilter.Sid; }
        }
        /// <summary>
        ///  get unit cost variation control id.
        /// </summary>
        public string UnitCostVariationEditId
        {
            get { return this.variationEditScale_UCV.Sid; }
        }
        /// <summary>
        /// get life cycle variation control  id.
        /// </summary>
        public string LifeCycleVariationEditId
        {
            get { return this.variationEditScale_LCV.Sid; }
        }

        #endregion

        #region shownig valuerange for section control

        private void serviceBindingGrid_CurrentSelectionChanged(IServiceBindingGridRecord record)
        {
            // A null record, meaning no current selection, clears the caption and the range text.
            if(record != null)
                getValueRange(record.Name, record.ScaleValueRange);
            else
                getValueRange(null, null);
        }
        
        private void getValueRange(string name, string range)
        {
            // For example, a name of "Pavement" gives "Raw Value Range [Pavement]:", while null or
            // "" leaves the caption as a single space.
            this.layoutControlItem_ValueRange.Text =
                string.IsNullOrEmpty(name) ? " " : string.Format("Raw Value Range [{0}]:", name);
            this.staticMemoEdit_ValueRange.Text = range;
        }

        private void serviceBindingGrid_Enter(object sender, EventArgs e)
        {
            // Reads the grid's current selection and reuses the selection handler, so focus alone
            // is enough to show that record's range.
            IServiceBindingGridRecord record = serviceBindingGrid.SelectedRecord;
            this.serviceBindingGrid_CurrentSelectionChanged(record);
        }

        private void tFilterBindingGrid_Enter(object sender, EventArgs e)
        {
            IServiceBindingGridRecord record = serviceBindingGridtfilter.SelectedRecord;
            this.serviceBindingGrid_CurrentSelectionChanged(record);
        }


        private void variationEditUcvScale_Enter(object sender, EventArgs e)
        {
            // Each variation editor has one range, so a fixed caption name is used instead of a
            // record name.
            getValueRange("Unit Cost Variation", variationEditScale_UCV.ScaleValueRange);
        }

        private void variationEditLcvScale_Enter(object sender, EventArgs e)
        {
            getValueRange("Life Cycle Variation", variationEditScale_LCV.ScaleValueRange);
        }

        #endregion

        private void lookUpEditScalingMethod_EditValueChanged(object sender, EventArgs e)
        {
            // With no selection, neither the store nor the grid is changed, and both keep the
            // previous method.
            if (lookUpEditScalingMethod.EditValue == null)
            {
                return;
            }

            // The cast relies on the lookup's ValueMember being "Key", the ScalingMethod key of
            // the data source dictionary.
            ScalingMethod method = (ScalingMethod)lookUpEditScalingMethod.EditValue;
            // Because the binding never updates its source, this assignment is the only way the
            // chosen method reaches the store from this page.
            _presenter.DataStore.ServiceScalingMethod = method;
            serviceBindingGrid.UpdateGrid(method);

            // Percent and DeteriorationMeasure (native scale) need no manual scaling, so an explanation label is
            // shown. Every other method hides it.
            if(method == ScalingMethod.Percent)
            { 
                this.layoutControlItemMethodInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.labelControl1.Text = "Scaling is not required as the scaled results will automatically be correlated from the configured percentage values in your corresponding selected Degradation Profile.";
            }  
            else if (method == ScalingMethod.DeteriorationMeasure)
            { 
                this.layoutControlItemMethodInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.labelControl1.Text = "Scaling is not required as the scaled results will automatically be correlated from the raw data, using the native measure scaling values in your corresponding selected Degradation Profile.";
            }
            else
            {
                // The label text is left as it was; the Percent and DeteriorationMeasure branches
                // overwrite it before showing the item again.
                this.layoutControlItemMethodInfo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the page also disposes the presenter injected through the Presenter
                // setter.
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
