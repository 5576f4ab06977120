/*
 * Wraps one simulation as a grid row, copying its descriptive fields once in the constructor and
 * exposing the rest as mutable state. Result, IsChecked and SimulationOrder are written through
 * the base class SetValue, each paired with a name from the nested Properties struct. IsCached has
 * no storage of its own and is derived from whether Result is set. UniqueName is filled in
 * afterwards through SetUniqueName.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Component.UIControls.GridViewHelper;
using Lorleno.Common.Toolkit.Validation;
using System;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Common.Toolkit;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    /// <summary>
    /// Represent a single simulation record in the Multi-Simulation display, also it is working as view model for the 
    /// datagrid view
    /// 
    /// This is used for the Result tab
    /// </summary>
    public class GroupRecordDisplay : BaseBusinessObject , IMultiSelelctRecord
    {
        #region Member fields
        /// <summary>
        /// Backing field for Result; whether it is null is what IsCached reports.
        /// </summary>
        IAnalysisResult _result;
        bool _isChecke;
        int? _simulationOrder;
        #endregion
        #region Constructors
        /// <summary>
        /// This constructor will NOT run data matching
        /// </summary>
        /// <param name="simulation"></param>
        public GroupRecordDisplay(ISimulation simulation)
        {
            // The simulation and its Template, Data, Model and Strategy are each dereferenced
            // here, so all of them must be non-null or construction throws.
            TemplateName    = simulation.Template.ShortDescription;
            SimulationName  = simulation.ShortDescription;
            DataName        = simulation.Data.ShortDescription;
            ModelName       = simulation.Model.ShortDescription;
            StrategyName    = simulation.Strategy.ShortDescription;
            AnalysisYear    = simulation.Strategy.NumAnalysisYears;
            SimulationOid   = simulation.Oid;
            ToolTipInfo     = new IdentityToolTipInfo(simulation.ShortDescription, simulation.LongDescription);
            IsChecked       = false;
            // DataCount is taken once here, so AllowSampleRun reflects the record count at
            // construction time.
            DataCount = simulation.Data.RecordCount;
            SurplusRollover = simulation.SurplusRollover;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The constructor never sets this, so it stays null until SetUniqueName is called.
        /// </summary>
        public string UniqueName
        {
            get;
            private set;
        }

        /// <summary>
        /// These constants are the property names handed to SetValue alongside each backing field.
        /// </summary>
        public struct Properties
        {
            public const string IsCached = "IsCached";
            public const string IsChecked = "IsChecked";
            public const string SimulationOrder = "SimulationOrder";
        }
        public string TemplateName { get; private set;}
        public string SimulationName { get; private set; }
        public string DataName { get; private set; }
        public string ModelName { get; private set; }
        public string StrategyName { get; private set; }
        public int AnalysisYear { get; private set; }
        public Guid SimulationOid { get; private set; }
        public int DataCount { get; private set; }
        public bool SurplusRollover { get; private set; }

        public bool AllowSampleRun
        {
            get
            {
                // The threshold is inclusive: 5000 records gives true and 4999 gives false.
                return DataCount >= 5000;
            }
        }
        // Information for the unique simulation name
        public void SetUniqueName(string name)
        {
            UniqueName = name;
        }

        public bool IsCached
        {
            get { return Result != null; }
        }
        // Storing Analysis result for this grid record.
        public IAnalysisResult Result 
        {
            get
            {
                return _result;
            }
            set
            {
                // The IsCached name is passed rather than a Result name, because IsCached is
                // computed from Result and has no setter of its own.
                SetValue<IAnalysisResult>(ref _result, value, Properties.IsCached);
            }
        }
        public bool IsChecked
        {
            get
            {
                return _isChecke;
            }
            set
            {
                SetValue(ref _isChecke, value, Properties.IsChecked );
            }
        }
        /// <summary>
        /// Starts as null, since the constructor never assigns it.
        /// </summary>
        public int? SimulationOrder
        {
            get
            {
                return _simulationOrder;
            }
            set
            {
                SetValue(ref _simulationOrder, value, Properties.SimulationOrder);
            }
        }

        /// <summary>
        ///  This property should not be used for binding UI
        /// </summary>
        public IdentityToolTipInfo ToolTipInfo
        {
            get;
            private set;
        }
        #endregion
    }
}
