/*
 * Flattens one simulation into a selectable grid row. The constructor copies the template,
 * simulation, data, model and strategy descriptions, the analysis years and the Oid. Later changes
 * to the simulation's parts do not reach the row. After construction, only IsChecked and
 * UniqueName change. IsChecked changes through SetValue, and UniqueName through SetUniqueName.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Properties;
using Lorleno.Common.Component.UIControls.GridViewHelper;
using Lorleno.Common.Toolkit.Validation;
using System;

namespace Lorleno.Client.MyPredictor.Views.Components.SelectSimulation
{
    public class GroupRecordDisplay : BaseBusinessObject, IMultiSelelctRecord
    {
        public struct Properties
        {
            public const string IsChecked = "IsChecked";
        }

        private bool _isChecke;
        /// <summary>
        /// Template, Data, Model and Strategy must all be non-null or construction throws. Every
        /// row starts unchecked.
        /// </summary>
        public GroupRecordDisplay(ISimulation simulation)
        {
            TemplateName = simulation.Template.ShortDescription;
            SimulationName = simulation.ShortDescription;
            DataName = simulation.Data.ShortDescription;
            ModelName = simulation.Model.ShortDescription;
            StrategyName = simulation.Strategy.ShortDescription;
            AnalysisYear = simulation.Strategy.NumAnalysisYears;
            SimulationOid = simulation.Oid;
            IsChecked = false;
        }

        /// <summary>
        /// Stays null until SetUniqueName is called, because the constructor never sets it.
        /// </summary>
        public string UniqueName { get; private set; }

        public string TemplateName { get; private set; }

        public string SimulationName { get; private set; }

        public string DataName { get; private set; }

        public string ModelName { get; private set; }

        public string StrategyName { get; private set; }

        public int AnalysisYear { get; private set; }

        public Guid SimulationOid { get; private set; }

        public void SetUniqueName(string name)
        {
            UniqueName = name;
        }

        public bool IsChecked
        {
            get
            {
                return _isChecke;
            }
            set
            {
                // Written through the base SetValue with the same name as Properties.IsChecked,
                // instead of a plain field assignment.
                SetValue(ref _isChecke, value, "IsChecked");
            }
        }
    }
}
