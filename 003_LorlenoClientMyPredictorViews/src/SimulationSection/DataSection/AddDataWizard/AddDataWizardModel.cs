/*
 * Holds the state that the add-data wizard's pages share: the target simulation, the imported
 * DataSet, the column mapping dictionary, the rule type and an overwrite flag. The mapping
 * dictionary is passed by reference to the mapping page objects, which clear it and write into it.
 */
using System.Collections.Generic;
using System.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage;
using System.Data.OleDb;
using CsvHelper;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.AddDataWizard
{
    public class AddDataWizardModel
    {
        private DataSet _dataset;
        /// <summary>
        /// The constructor does not set this, so it starts false.
        /// </summary>
        public bool Overwrite;
        public ISimulation Simulation;
        public Dictionary<string, string> Mapping;
        public RuleType Ruletype;

        public DataSet DataSet { get { return _dataset; } set { _dataset = value; } }

        public AddDataWizardModel(ISimulation simulation, DataSet dataset, Dictionary<string, string> mapping,RuleType type)
        {
            Simulation=simulation;
            _dataset=dataset;
            Mapping=mapping;
            this.Ruletype = type;
        }
    }
}
