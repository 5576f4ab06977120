/*
 * Holds one simulation of the old format in a single table, u1_simulation, built on OldDataTable
 * with four columns and no primary key. Callers read its values through the typed getters of
 * u1_simulationRow, which expose no setters.
 */
using System.Data;

namespace MyPredictor.DataStorage.DataSet {
    /// <summary>
    /// A simulation of an old MPP file: its name and the ids of its data, model and strategy.
    /// </summary>
    [System.Serializable]
    public class Simulation : System.Data.DataSet {
        public Simulation() {
            DataSetName = "Simulation";
            Tables.Add(new u1_simulationDataTable());
        }

        public u1_simulationDataTable u1_simulation { get { return (u1_simulationDataTable)Tables["u1_simulation"]; } }

        public class u1_simulationDataTable : OldDataTable<u1_simulationRow> {
            /// <summary>
            /// new string[0] gives the table no primary key, so it allows several rows and offers
            /// no Find.
            /// </summary>
            public u1_simulationDataTable() : base("u1_simulation", new string[0], "name", typeof(string), "data_id", typeof(decimal), "model_id", typeof(decimal), "strategy_id", typeof(decimal)) {
            }
        }

        public class u1_simulationRow : DataRow {
            internal u1_simulationRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Every getter casts directly, so a DBNull value throws InvalidCastException. Check
            /// the matching Is...Null method first.
            /// </summary>
            public string name { get { return (string)this["name"]; } }
            public decimal data_id { get { return (decimal)this["data_id"]; } }
            public decimal model_id { get { return (decimal)this["model_id"]; } }
            public decimal strategy_id { get { return (decimal)this["strategy_id"]; } }
            public bool IsnameNull() { return IsNull("name"); }
            public bool Isdata_idNull() { return IsNull("data_id"); }
            public bool Ismodel_idNull() { return IsNull("model_id"); }
            public bool Isstrategy_idNull() { return IsNull("strategy_id"); }
        }
    }
}
