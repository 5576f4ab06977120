/*
 * Typed access to five tables of the Model DataSet, built like the Data tables on OldDataTable
 * from a name, key columns and name and type pairs. m1_model carries an id, name and description.
 * t6_treatment and t3_condition_criteria are keyed by a single id, carry a hierarchy value and
 * offer FindBy lookups. The two m2 tables hold rows of an id, a condition id and a score, with no
 * key columns.
 */
using System.Data;

namespace MyPredictor.DataStorage.DataSet {
    // The tables of an old MPP file's model that the MPP import reads besides those above: the
    // model's name, its treatments and services, the conditions of each treatment situation and
    // the treatment effects.
    public partial class Model {
        /// <summary>
        /// Each property looks its table up in Tables by name, giving null when no table of that
        /// name has been added.
        /// </summary>
        public m1_modelDataTable m1_model { get { return (m1_modelDataTable)Tables["m1_model"]; } }
        public t6_treatmentDataTable t6_treatment { get { return (t6_treatmentDataTable)Tables["t6_treatment"]; } }
        public t3_condition_criteriaDataTable t3_condition_criteria { get { return (t3_condition_criteriaDataTable)Tables["t3_condition_criteria"]; } }
        public m2_situation_conditionDataTable m2_situation_condition { get { return (m2_situation_conditionDataTable)Tables["m2_situation_condition"]; } }
        public m2_treatment_effectsDataTable m2_treatment_effects { get { return (m2_treatment_effectsDataTable)Tables["m2_treatment_effects"]; } }

        public class m1_modelDataTable : OldDataTable<m1_modelRow> {
            public m1_modelDataTable() : base("m1_model", new[] { "model_id" }, "model_id", typeof(decimal), "name", typeof(string), "description", typeof(string)) {
            }
        }

        public class t6_treatmentDataTable : OldDataTable<t6_treatmentRow> {
            public t6_treatmentDataTable() : base("t6_treatment", new[] { "treatment_id" }, "treatment_id", typeof(decimal), "treatment_hierarchy", typeof(decimal)) {
            }
            /// <summary>
            /// Find gets the single key value, treatment_id.
            /// </summary>
            public t6_treatmentRow FindBytreatment_id(decimal treatment_id) { return Find(treatment_id); }
        }

        public class t3_condition_criteriaDataTable : OldDataTable<t3_condition_criteriaRow> {
            public t3_condition_criteriaDataTable() : base("t3_condition_criteria", new[] { "condition_id" }, "condition_id", typeof(decimal), "condition_hierarchy", typeof(decimal)) {
            }
            public t3_condition_criteriaRow FindBycondition_id(decimal condition_id) { return Find(condition_id); }
        }

        public class m2_situation_conditionDataTable : OldDataTable<m2_situation_conditionRow> {
            /// <summary>
            /// An empty key array gives no key columns, so unlike t6 and t3 no FindBy method is
            /// offered.
            /// </summary>
            public m2_situation_conditionDataTable() : base("m2_situation_condition", new string[0], "situation_id", typeof(decimal), "condition_id", typeof(decimal), "score", typeof(decimal)) {
            }
        }

        public class m2_treatment_effectsDataTable : OldDataTable<m2_treatment_effectsRow> {
            public m2_treatment_effectsDataTable() : base("m2_treatment_effects", new string[0], "treatment_id", typeof(decimal), "condition_id", typeof(decimal), "score", typeof(decimal)) {
            }
        }

        public class m1_modelRow : DataRow {
            internal m1_modelRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// These getters cast, so a DBNull throws; name and description have Is…Null checks,
            /// model_id has none.
            /// </summary>
            public decimal model_id { get { return (decimal)this["model_id"]; } }
            public string name { get { return (string)this["name"]; } }
            public string description { get { return (string)this["description"]; } }
            public bool IsnameNull() { return IsNull("name"); }
            public bool IsdescriptionNull() { return IsNull("description"); }
        }

        public class t3_condition_criteriaRow : DataRow {
            internal t3_condition_criteriaRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Only condition_hierarchy has a getter; the condition_id key is given to
            /// FindBycondition_id instead.
            /// </summary>
            public decimal condition_hierarchy { get { return (decimal)this["condition_hierarchy"]; } }
        }

        public class m2_situation_conditionRow : DataRow {
            internal m2_situation_conditionRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// No Is…Null methods here: every getter casts, so DBNull in any of the three columns
            /// throws InvalidCastException.
            /// </summary>
            public decimal situation_id { get { return (decimal)this["situation_id"]; } }
            public decimal condition_id { get { return (decimal)this["condition_id"]; } }
            public decimal score { get { return (decimal)this["score"]; } }
        }

        public class m2_treatment_effectsRow : DataRow {
            internal m2_treatment_effectsRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Same layout as the situation rows with treatment_id in place of situation_id, so one
            /// row is a treatment_id, condition_id and score triple.
            /// </summary>
            public decimal treatment_id { get { return (decimal)this["treatment_id"]; } }
            public decimal condition_id { get { return (decimal)this["condition_id"]; } }
            public decimal score { get { return (decimal)this["score"]; } }
        }
    }
}
