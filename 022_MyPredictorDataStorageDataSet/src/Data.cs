/*
 * Typed DataSet for one data section, built on OldDataTable. The constructor adds four tables;
 * each table class passes the base its name, its key columns, then alternating column names and
 * types. The table properties fetch those tables by name, and each row class reads its columns by
 * name through the DataRow indexer. d2_data_index holds one row per data_index. The extra-mapping
 * and condition tables are keyed by data_index together with a column or condition id.
 */
using System.Data;

namespace MyPredictor.DataStorage.DataSet {
    /// <summary>
    /// A data section of an old MPP file: its name and its assets, each with its extra mapped
    /// values and condition scores.
    /// </summary>
    [System.Serializable]
    public class Data : System.Data.DataSet {
        public Data() {
            DataSetName = "Data";
            Tables.Add(new d1_dataDataTable());
            Tables.Add(new d2_data_indexDataTable());
            Tables.Add(new d2_data_extra_mappingDataTable());
            Tables.Add(new d2_data_conditionDataTable());
        }

        /// <summary>
        /// Tables by name gives null for an absent name, and the cast throws if that name holds a
        /// table of another type.
        /// </summary>
        public d1_dataDataTable d1_data { get { return (d1_dataDataTable)Tables["d1_data"]; } }
        public d2_data_indexDataTable d2_data_index { get { return (d2_data_indexDataTable)Tables["d2_data_index"]; } }
        public d2_data_extra_mappingDataTable d2_data_extra_mapping { get { return (d2_data_extra_mappingDataTable)Tables["d2_data_extra_mapping"]; } }
        public d2_data_conditionDataTable d2_data_condition { get { return (d2_data_conditionDataTable)Tables["d2_data_condition"]; } }

        public class d1_dataDataTable : OldDataTable<d1_dataRow> {
            /// <summary>
            /// After the key array the arguments pair up: data_id decimal, name string, description
            /// string, three columns in all.
            /// </summary>
            public d1_dataDataTable() : base("d1_data", new[] { "data_id" }, "data_id", typeof(decimal), "name", typeof(string), "description", typeof(string)) {
            }
        }

        public class d2_data_indexDataTable : OldDataTable<d2_data_indexRow> {
            public d2_data_indexDataTable() : base("d2_data_index", new[] { "data_index" }, "data_index", typeof(decimal), "unique_asset_id", typeof(string),
                "network_measure", typeof(string), "degradation_ranking", typeof(string), "asset_number", typeof(string), "asset_name", typeof(string)) {
            }
        }

        public class d2_data_extra_mappingDataTable : OldDataTable<d2_data_extra_mappingRow> {
            public d2_data_extra_mappingDataTable() : base("d2_data_extra_mapping", new[] { "data_index", "column_id" }, "data_index", typeof(decimal), "column_id", typeof(decimal), "value", typeof(string)) {
            }
            /// <summary>
            /// Key values go to Find in the order of the key array: data_index first, then
            /// column_id.
            /// </summary>
            public d2_data_extra_mappingRow FindBydata_indexcolumn_id(decimal data_index, decimal column_id) { return Find(data_index, column_id); }
        }

        public class d2_data_conditionDataTable : OldDataTable<d2_data_conditionRow> {
            public d2_data_conditionDataTable() : base("d2_data_condition", new[] { "data_index", "condition_id" }, "data_index", typeof(decimal), "condition_id", typeof(decimal), "condition_score", typeof(decimal)) {
            }
            public d2_data_conditionRow FindBydata_indexcondition_id(decimal data_index, decimal condition_id) { return Find(data_index, condition_id); }
        }

        public class d1_dataRow : DataRow {
            internal d1_dataRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// These getters cast directly, so DBNull makes them throw InvalidCastException;
            /// callers test IsnameNull or IsdescriptionNull first.
            /// </summary>
            public decimal data_id { get { return (decimal)this["data_id"]; } }
            public string name { get { return (string)this["name"]; } }
            public string description { get { return (string)this["description"]; } }
            public bool IsnameNull() { return IsNull("name"); }
            public bool IsdescriptionNull() { return IsNull("description"); }
        }

        public class d2_data_indexRow : DataRow {
            internal d2_data_indexRow(DataRowBuilder rb) : base(rb) { }
            public decimal data_index { get { return (decimal)this["data_index"]; } }
            /// <summary>
            /// These three use as, so DBNull comes back as null and no null check is offered;
            /// asset_number and asset_name cast and have Is…Null checks instead.
            /// </summary>
            public string unique_asset_id { get { return this["unique_asset_id"] as string; } }
            public string network_measure { get { return this["network_measure"] as string; } }
            public string degradation_ranking { get { return this["degradation_ranking"] as string; } }
            public string asset_number { get { return (string)this["asset_number"]; } }
            public string asset_name { get { return (string)this["asset_name"]; } }
            public bool Isasset_numberNull() { return IsNull("asset_number"); }
            public bool Isasset_nameNull() { return IsNull("asset_name"); }
        }

        public class d2_data_extra_mappingRow : DataRow {
            internal d2_data_extra_mappingRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Only value has a getter; data_index and column_id are given to
            /// FindBydata_indexcolumn_id or read through the row indexer.
            /// </summary>
            public string value { get { return (string)this["value"]; } }
            public bool IsvalueNull() { return IsNull("value"); }
        }

        public class d2_data_conditionRow : DataRow {
            internal d2_data_conditionRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// A cast, so test Iscondition_scoreNull before reading a DBNull score.
            /// </summary>
            public decimal condition_score { get { return (decimal)this["condition_score"]; } }
            public bool Iscondition_scoreNull() { return IsNull("condition_score"); }
        }
    }
}
