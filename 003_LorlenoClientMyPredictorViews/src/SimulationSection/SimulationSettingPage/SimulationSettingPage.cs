/*
 * Binds one data-store object from the presenter to the editors laid out in the designer. The four
 * option lookups are filled from enum mappings when the page is built. The service lookup is
 * filled later, on the first data load, because it needs the data store. The presenter arrives
 * through the Presenter setter before OnLoad, which calls OnViewReady unless the page is in the
 * designer; doLoadData then pushes the presenter's DataStore into the binding source and builds
 * the service list. One GetActiveObjectInfo handler picks the tooltip by which control is hovered,
 * and Dispose releases the presenter together with the designer components.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.UIControls;
using Lorleno.Client.MyPredictor.Report;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Extension;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraEditors.Repository;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Devexpress = DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.SimulationSettingPage
{
    /// <summary>
    /// This section is to show the simulation default settings.
    /// </summary>
    [SmartPart]
    public partial class SimulationSettingPage : BaseSection, ISimulationSettingPage
    {
        #region Private fields

        /// <summary>
        /// Assigned only through the Presenter setter, which also points the presenter back at this
        /// view.
        /// </summary>
        private SimulationSettingPagePresenter _presenter;

        #endregion

        #region Ctor
        public SimulationSettingPage()
        {
            InitializeComponent();

            UtilView.SetToolTipControlDefaultStyle(toolTipController);
            #region Bind Data Source to Combo Boxes

            // Each enum mapping becomes a list of key/value pairs so the lookups can use Key as
            // the stored value and Value as the shown text, matching the single Value column
            // declared in the designer.
            var simulationBehaviourDataSource = GetSimulationBehaviourDataSource().ToList();

            var optimisationBehaviourDataSource = GetOptimisationBehaviourDataSource().ToList();
            var benefitStrategyOptionDataSource = GetBenefitStrategyOptionDataSource().ToList();
            var degradationStrategyDataSource = GetDegradationStrategyOptionDataSource().ToList();
           
            // The designer binds EditValue to the data-store property, so with ValueMember set to
            // Key the store receives the enum member itself, not its display string.
            lookUpEditSimBehaviour.Properties.DataSource = simulationBehaviourDataSource;
            lookUpEditSimBehaviour.Properties.ValueMember = "Key";
            lookUpEditSimBehaviour.Properties.DisplayMember = "Value";

            lookUpEditOptBehaviour.Properties.DataSource = optimisationBehaviourDataSource;
            lookUpEditOptBehaviour.Properties.ValueMember = "Key";
            lookUpEditOptBehaviour.Properties.DisplayMember = "Value";

            lookUpEditBenefitStrategy.Properties.DataSource = benefitStrategyOptionDataSource;
            lookUpEditBenefitStrategy.Properties.ValueMember = "Key";
            lookUpEditBenefitStrategy.Properties.DisplayMember = "Value";

            lookUpEditDegradationStrategy.Properties.DataSource = degradationStrategyDataSource;
            lookUpEditDegradationStrategy.Properties.ValueMember = "Key";
            lookUpEditDegradationStrategy.Properties.DisplayMember = "Value";
          
            // Left null on purpose: ReLoadSelected treats a null source as not yet built and fills
            // it once the data store is loaded.
            lookUpEditServiceGuid.Properties.DataSource = null;
            lookUpEditServiceGuid.Properties.ValueMember = "Key";
            lookUpEditServiceGuid.Properties.DisplayMember = "Value";


            base.addLayoutControl(layoutControl1);
            #endregion

            toolTipController.AllowHtmlText = true;
        }
        #endregion Ctor

        protected override void OnLoad(EventArgs e)
        {
            // At runtime Site is usually null; in the designer Site.DesignMode is true and no
            // presenter has been injected, so the call is skipped there.
            if (Site == null || !Site.DesignMode)
                _presenter.OnViewReady();

            base.OnLoad(e);
            // The optimisation row's content shows only when a presenter exists and reports
            // optimisation as enabled; this is checked once per load.
            layoutControlItem_OptimisationBehaviour.ContentVisible = _presenter != null && _presenter.OptimizationEnabled();
        }

        /// <summary>
        /// Set the presenter
        /// </summary>
        [CreateNew]
        public SimulationSettingPagePresenter Presenter
        {
            set
            {
                // The [CreateNew] attribute makes the builder inject a fresh presenter instance
                // here.
                _presenter = value;
                _presenter.View = this;
            }

        }

        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// Set the payload data element to corresponding controls
        /// </summary>
        protected override void doLoadData()
        {
            base.doLoadData();

            // Loading the presenter's DataStore refreshes every editor bound to
            // simulationRecordBindingSource.
            simulationRecordBindingSource.LoadData(_presenter.DataStore);

            // Runs after the store is bound so the ServiceGuid check sees the loaded values.
            ReLoadSelected();
        }

        private void ReLoadSelected()
        {
            // After the first fill the source is no longer null, so later loads keep the first
            // list even if the store's indices or criteria change.
            if (lookUpEditServiceGuid.Properties.DataSource == null)
            {
                var indecesAndCriteria = GetServiceIndecesAndCriteria();

                lookUpEditServiceGuid.Properties.DataSource = indecesAndCriteria.ToList();

                // A stored guid that is not offered would show a blank lookup; Guid.Empty is the
                // key given to the index whose ShortDescription is "OSI".
                if (!indecesAndCriteria.ContainsKey(_presenter.DataStore.ServiceGuid))
                {
                    _presenter.DataStore.ServiceGuid = Guid.Empty;
                }
            }
        }

        private Dictionary<Guid, string> GetServiceIndecesAndCriteria()
        {
            // Indices are added before criteria; with no presenter the map stays empty.
            // Dictionary.Add throws ArgumentException on a repeated key, such as two "OSI" indices
            // or a criteria Oid equal to an index Oid.
            var result = new Dictionary<Guid, string>();
            if (_presenter != null)
            {
                foreach (IOciComponent serviceIndex in _presenter.DataStore.ServiceIndices)
                {
                    var name = Constants.SiDisplayName(serviceIndex.ShortDescription);
                    // The "OSI" index is keyed by Guid.Empty instead of its Oid; any other index
                    // is kept only when its SiMethod is WeightedAverage, and the rest are dropped.
                    if (serviceIndex.ShortDescription == "OSI")
                    {
                        result.Add(Guid.Empty, name);
                    }
                    else if (serviceIndex.SiMethod == ServiceIndexMethod.WeightedAverage)
                    {
                        result.Add(serviceIndex.Oid, name);
                    }
                }
                foreach (IServiceIdentity serviceCriteria in _presenter.DataStore.ServiceCriteria)
                {
                    // Criteria are all included and shown by their raw ShortDescription, without
                    // passing through SiDisplayName.
                    result.Add(serviceCriteria.Oid, serviceCriteria.ShortDescription);
                }
            }
            return result;
        }

        #region Helper methods to fill the lookup edit box data source
        /// <summary>
        /// Returns dictionary mapping of SimulationBehaviour and Display string
        /// </summary>
        /// <returns>dictionary of SimulationBehaviour/Display string</returns>
        private Dictionary<SimulationBehaviour, string> GetSimulationBehaviourDataSource()
        {

           return EnumExtension.SortByDeclarationOrder<SimulationBehaviour>();
        }
        /// <summary>
        /// Returns dictionary mapping of OptimisationBehaviour and Display string
        /// </summary>
        /// <returns>dictionary of OptimisationBehaviour/Display string</returns>
        private Dictionary<OptimisationBehaviour, string> GetOptimisationBehaviourDataSource()
        {
            return EnumExtension.SortByDeclarationOrder<OptimisationBehaviour>();
        }
        /// <summary>
        /// Returns a dictionary of Benefit Strategies
        /// </summary>
        private Dictionary<BenefitStrategyOption, string> GetBenefitStrategyOptionDataSource()
        {

            return EnumExtension.SortByDeclarationOrder<BenefitStrategyOption>();
        }
        /// <summary>
        /// Returns a dictionary of Degradation Strategies
        /// </summary>
        private Dictionary<DegradationStrategyOption, string> GetDegradationStrategyOptionDataSource()
        {

            return EnumExtension.SortByDeclarationOrder<DegradationStrategyOption>();
        }
        #endregion

        private void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Each branch matches the lookup or its info icon, so hovering either gives the same
            // tooltip; any other control leaves e.Info unset and shows none. The <b> markup
            // renders because AllowHtmlText is set in the constructor.
            if (e.SelectedControl.Equals(lookUpEditDegradationStrategy) || e.SelectedControl.Equals(pictureEditDegStrategy))
            {
                var infoString = "This setting controls the method by which assets are degraded in simulation. The Fixed degradation method always degrades assets at exact points defined in the life cycle path. Other methods apply probabilistic distribution and degrade assets over a range instead. <b>This setting is no longer edited at a simulation level</b> and has been moved to the Model - Life Cycle section.";
                // The title reuses the layout item caption, so renaming the label in the designer
                // changes the tooltip too.
                e.Info = ToolTipHelper.CreateToolTip(lookUpEditDegradationStrategy, "[DEPRECATED] " + DegradationStrategy.Text, infoString);
            }
            else if (e.SelectedControl.Equals(lookUpEditBenefitStrategy) || e.SelectedControl.Equals(pictureEditBenefit))
            {
                var infoString = "This setting controls how Predictor computes the improvement when applying " +
                                   "different capital treatment during the scenario analysis phase of the simulation." +
                                   "The service state method is faster but only based on service state improvements. " +
                                    "The service potential method uses the service potential percentage from the degradation profile of each service criteria. "+
                                    "The service potential cumulative method incorporates additional parameters which assess the gain over its remaining life.";
                e.Info = ToolTipHelper.CreateToolTip(lookUpEditBenefitStrategy, BenefitStrategy.Text, infoString);
            }
            else if (e.SelectedControl.Equals(lookUpEditServiceGuid) || e.SelectedControl.Equals(pictureEditBasedOn))
            {
                var infoString = "This setting controls which service criteria / index Predictor used as the objective function. Service Index method used is Weighted Average.";
                e.Info = ToolTipHelper.CreateToolTip(lookUpEditServiceGuid, ServiceGuid.Text, infoString);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The presenter is released only on an explicit dispose, together with the
            // designer-created components.
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
