/*
 * Describes a strategy of the old format as a DataSet of seven tables, each an OldDataTable
 * subclass that declares its name, key and columns in its constructor. The constructor registers
 * the tables, and each typed property fetches its table from Tables by name. The name passed to
 * base must therefore match the string used by the property. Only s1_strategy,
 * t3_condition_criteria and t6_treatment get a primary key, and the last two add a typed Find by
 * id. Rows are read through cast getters and expose no setters.
 */
using System.Data;

namespace MyPredictor.DataStorage.DataSet {
    /// <summary>
    /// A strategy of an old MPP file: analysis period, inflation, treatment and maintenance costs,
    /// yearly budgets and the budget distribution over treatments.
    /// </summary>
    [System.Serializable]
    public class Strategy : System.Data.DataSet {
        public Strategy() {
            DataSetName = "Strategy";
            Tables.Add(new s1_strategyDataTable());
            Tables.Add(new s3_treatment_costsDataTable());
            Tables.Add(new s4_maintenance_costsDataTable());
            Tables.Add(new s6_budgetDataTable());
            Tables.Add(new s7_budget_distributionDataTable());
            Tables.Add(new t3_condition_criteriaDataTable());
            Tables.Add(new t6_treatmentDataTable());
        }

        /// <summary>
        /// Tables[name] returns null for an unknown name, so each property returns null if no table
        /// was registered under that name.
        /// </summary>
        public s1_strategyDataTable s1_strategy { get { return (s1_strategyDataTable)Tables["s1_strategy"]; } }
        public s3_treatment_costsDataTable s3_treatment_costs { get { return (s3_treatment_costsDataTable)Tables["s3_treatment_costs"]; } }
        public s4_maintenance_costsDataTable s4_maintenance_costs { get { return (s4_maintenance_costsDataTable)Tables["s4_maintenance_costs"]; } }
        public s6_budgetDataTable s6_budget { get { return (s6_budgetDataTable)Tables["s6_budget"]; } }
        public s7_budget_distributionDataTable s7_budget_distribution { get { return (s7_budget_distributionDataTable)Tables["s7_budget_distribution"]; } }
        public t3_condition_criteriaDataTable t3_condition_criteria { get { return (t3_condition_criteriaDataTable)Tables["t3_condition_criteria"]; } }
        public t6_treatmentDataTable t6_treatment { get { return (t6_treatmentDataTable)Tables["t6_treatment"]; } }

        public class s1_strategyDataTable : OldDataTable<s1_strategyRow> {
            /// <summary>
            /// strategy_id is the primary key, so adding a second row with the same id raises a
            /// ConstraintException.
            /// </summary>
            public s1_strategyDataTable() : base("s1_strategy", new[] { "strategy_id" }, "strategy_id", typeof(decimal), "name", typeof(string), "description", typeof(string),
                "analysis_period", typeof(decimal), "inflation", typeof(decimal)) {
            }
        }

        public class s3_treatment_costsDataTable : OldDataTable<s3_treatment_costsRow> {
            public s3_treatment_costsDataTable() : base("s3_treatment_costs", new string[0], "treatment_id", typeof(decimal), "cost", typeof(decimal)) {
            }
        }

        public class s4_maintenance_costsDataTable : OldDataTable<s4_maintenance_costsRow> {
            /// <summary>
            /// There is no key here, so rows sharing a condition_id and score are all kept.
            /// </summary>
            public s4_maintenance_costsDataTable() : base("s4_maintenance_costs", new string[0], "condition_id", typeof(decimal), "score", typeof(decimal), "cost", typeof(decimal)) {
            }
        }

        public class s6_budgetDataTable : OldDataTable<s6_budgetRow> {
            /// <summary>
            /// year is stored as int, unlike the decimal ids elsewhere. Nothing stops the same year
            /// from appearing more than once.
            /// </summary>
            public s6_budgetDataTable() : base("s6_budget", new string[0], "year", typeof(int), "budget", typeof(decimal)) {
            }
        }

        /// <summary>
        /// The row type is s3_treatment_costsRow because the columns are the same, treatment_id and
        /// cost. GetRowType and NewRowFromBuilder return that class, and its getters read these
        /// column names.
        /// </summary>
        public class s7_budget_distributionDataTable : OldDataTable<s3_treatment_costsRow> {
            public s7_budget_distributionDataTable() : base("s7_budget_distribution", new string[0], "treatment_id", typeof(decimal), "cost", typeof(decimal)) {
            }
        }

        public class t3_condition_criteriaDataTable : OldDataTable<t3_condition_criteriaRow> {
            public t3_condition_criteriaDataTable() : base("t3_condition_criteria", new[] { "condition_id" }, "condition_id", typeof(decimal), "condition_hierarchy", typeof(decimal)) {
            }
            /// <summary>
            /// This looks up the single key column condition_id and returns null when no row has
            /// that id.
            /// </summary>
            public t3_condition_criteriaRow FindBycondition_id(decimal condition_id) { return Find(condition_id); }
        }

        public class t6_treatmentDataTable : OldDataTable<t6_treatmentRow> {
            public t6_treatmentDataTable() : base("t6_treatment", new[] { "treatment_id" }, "treatment_id", typeof(decimal), "treatment_hierarchy", typeof(decimal)) {
            }
            /// <summary>
            /// This looks up the single key column treatment_id and returns null when no row has
            /// that id.
            /// </summary>
            public t6_treatmentRow FindBytreatment_id(decimal treatment_id) { return Find(treatment_id); }
        }

        public class s1_strategyRow : DataRow {
            internal s1_strategyRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// strategy_id, analysis_period and inflation have no null check, so a DBNull in any of
            /// them throws InvalidCastException when read.
            /// </summary>
            public decimal strategy_id { get { return (decimal)this["strategy_id"]; } }
            public string name { get { return (string)this["name"]; } }
            public string description { get { return (string)this["description"]; } }
            public decimal analysis_period { get { return (decimal)this["analysis_period"]; } }
            public decimal inflation { get { return (decimal)this["inflation"]; } }
            /// <summary>
            /// Only name and description have null checks. Call these before the matching getter,
            /// because a DBNull there also fails the cast.
            /// </summary>
            public bool IsnameNull() { return IsNull("name"); }
            public bool IsdescriptionNull() { return IsNull("description"); }
        }

        /// <summary>
        /// A cost per treatment: the unit cost (s3), or the budget share in percent (s7).
        /// </summary>
        public class s3_treatment_costsRow : DataRow {
            internal s3_treatment_costsRow(DataRowBuilder rb) : base(rb) { }
            public decimal treatment_id { get { return (decimal)this["treatment_id"]; } }
            public decimal cost { get { return (decimal)this["cost"]; } }
        }

        public class s4_maintenance_costsRow : DataRow {
            internal s4_maintenance_costsRow(DataRowBuilder rb) : base(rb) { }
            public decimal condition_id { get { return (decimal)this["condition_id"]; } }
            /// <summary>
            /// score and cost are both decimals. A value of another type cannot get in, because the
            /// column type is decimal.
            /// </summary>
            public decimal score { get { return (decimal)this["score"]; } }
            public decimal cost { get { return (decimal)this["cost"]; } }
        }

        public class s6_budgetRow : DataRow {
            internal s6_budgetRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// The cast to int matches the column type that s6_budgetDataTable declares for year.
            /// </summary>
            public int year { get { return (int)this["year"]; } }
            public decimal budget { get { return (decimal)this["budget"]; } }
        }

        public class t3_condition_criteriaRow : DataRow {
            internal t3_condition_criteriaRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Only the hierarchy has a getter. The condition_id key column is still present in the
            /// row and is used by FindBycondition_id.
            /// </summary>
            public decimal condition_hierarchy { get { return (decimal)this["condition_hierarchy"]; } }
        }

        public class t6_treatmentRow : DataRow {
            internal t6_treatmentRow(DataRowBuilder rb) : base(rb) { }
            public decimal treatment_hierarchy { get { return (decimal)this["treatment_hierarchy"]; } }
        }
    }
}
