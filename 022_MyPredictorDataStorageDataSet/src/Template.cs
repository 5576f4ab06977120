/*
 * Describes a template of the old format as five tables built on OldDataTable, added in the
 * constructor and fetched by name through typed properties. t1_template is keyed by template_id,
 * and t3_condition_criteria by the pair template_id and condition_id. The other three tables have
 * no key. The nested t3 and t6 classes share their names with those in Strategy but differ: here
 * t3 also holds template_id, name and mapping, and t6 has no treatment_id or key. Rows are read
 * only through cast getters.
 */
using System.Data;

namespace MyPredictor.DataStorage.DataSet {
    /// <summary>
    /// The template of an old MPP file: its mapped columns, services (condition criteria) with
    /// their scales, treatments and extra mappings.
    /// </summary>
    [System.Serializable]
    public class Template : System.Data.DataSet {
        public Template() {
            DataSetName = "Template";
            Tables.Add(new t1_templateDataTable());
            Tables.Add(new t3_condition_criteriaDataTable());
            Tables.Add(new t5_condition_scaleDataTable());
            Tables.Add(new t6_treatmentDataTable());
            Tables.Add(new t8_template_extra_mappingDataTable());
        }

        public t1_templateDataTable t1_template { get { return (t1_templateDataTable)Tables["t1_template"]; } }
        public t3_condition_criteriaDataTable t3_condition_criteria { get { return (t3_condition_criteriaDataTable)Tables["t3_condition_criteria"]; } }
        public t5_condition_scaleDataTable t5_condition_scale { get { return (t5_condition_scaleDataTable)Tables["t5_condition_scale"]; } }
        public t6_treatmentDataTable t6_treatment { get { return (t6_treatmentDataTable)Tables["t6_treatment"]; } }
        public t8_template_extra_mappingDataTable t8_template_extra_mapping { get { return (t8_template_extra_mappingDataTable)Tables["t8_template_extra_mapping"]; } }

        public class t1_templateDataTable : OldDataTable<t1_templateRow> {
            /// <summary>
            /// Eight columns are built, with template_id as the key. The last five are strings that
            /// hold mapping and asset settings of the template.
            /// </summary>
            public t1_templateDataTable() : base("t1_template", new[] { "template_id" }, "template_id", typeof(decimal), "name", typeof(string), "description", typeof(string),
                "unique_asset_id", typeof(string), "network_measure", typeof(string), "degradation_ranking", typeof(string), "asset_number", typeof(string), "asset_name", typeof(string)) {
            }
        }

        public class t3_condition_criteriaDataTable : OldDataTable<t3_condition_criteriaRow> {
            /// <summary>
            /// This key is composite, so one condition_id may appear under several templates, but
            /// each pair may appear only once. Adding a duplicate pair raises a
            /// ConstraintException.
            /// </summary>
            public t3_condition_criteriaDataTable() : base("t3_condition_criteria", new[] { "template_id", "condition_id" }, "template_id", typeof(decimal), "condition_id", typeof(decimal),
                "condition_hierarchy", typeof(decimal), "name", typeof(string), "mapping", typeof(string)) {
            }
            /// <summary>
            /// Arguments go in key order, template_id first. For example, (1, 4) finds the row with
            /// template 1 and condition 4, and null is returned if there is none.
            /// </summary>
            public t3_condition_criteriaRow FindBytemplate_idcondition_id(decimal template_id, decimal condition_id) { return Find(template_id, condition_id); }
        }

        public class t5_condition_scaleDataTable : OldDataTable<t5_condition_scaleRow> {
            /// <summary>
            /// There is no key, so a condition may have any number of score and scale rows, and
            /// there is no Find.
            /// </summary>
            public t5_condition_scaleDataTable() : base("t5_condition_scale", new string[0], "condition_id", typeof(decimal), "score", typeof(decimal), "scale", typeof(string)) {
            }
        }

        public class t6_treatmentDataTable : OldDataTable<t6_treatmentRow> {
            /// <summary>
            /// Only treatment_hierarchy and name are declared, with no key. Rows cannot be looked
            /// up by id, unlike Strategy's t6_treatment.
            /// </summary>
            public t6_treatmentDataTable() : base("t6_treatment", new string[0], "treatment_hierarchy", typeof(decimal), "name", typeof(string)) {
            }
        }

        public class t8_template_extra_mappingDataTable : OldDataTable<t8_template_extra_mappingRow> {
            /// <summary>
            /// There is no key, so column_id values may repeat and there is no lookup method.
            /// </summary>
            public t8_template_extra_mappingDataTable() : base("t8_template_extra_mapping", new string[0], "column_id", typeof(decimal), "column_name", typeof(string), "mapping", typeof(string)) {
            }
        }

        public class t1_templateRow : DataRow {
            internal t1_templateRow(DataRowBuilder rb) : base(rb) { }
            public decimal template_id { get { return (decimal)this["template_id"]; } }
            public string name { get { return (string)this["name"]; } }
            public string description { get { return (string)this["description"]; } }
            /// <summary>
            /// These three getters use as string, so a DBNull gives null instead of throwing. This
            /// is why they have no Is...Null companions.
            /// </summary>
            public string unique_asset_id { get { return this["unique_asset_id"] as string; } }
            public string network_measure { get { return this["network_measure"] as string; } }
            public string degradation_ranking { get { return this["degradation_ranking"] as string; } }
            /// <summary>
            /// asset_number and asset_name use a hard cast and throw on DBNull. Call
            /// Isasset_numberNull or Isasset_nameNull first.
            /// </summary>
            public string asset_number { get { return (string)this["asset_number"]; } }
            public string asset_name { get { return (string)this["asset_name"]; } }
            public bool IsnameNull() { return IsNull("name"); }
            public bool IsdescriptionNull() { return IsNull("description"); }
            public bool Isasset_numberNull() { return IsNull("asset_number"); }
            public bool Isasset_nameNull() { return IsNull("asset_name"); }
        }

        public class t3_condition_criteriaRow : DataRow {
            internal t3_condition_criteriaRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// condition_id and condition_hierarchy are part of the table's shape but have no null
            /// checks. A DBNull in either makes the decimal cast throw.
            /// </summary>
            public decimal condition_id { get { return (decimal)this["condition_id"]; } }
            public decimal condition_hierarchy { get { return (decimal)this["condition_hierarchy"]; } }
            public string name { get { return (string)this["name"]; } }
            public string mapping { get { return (string)this["mapping"]; } }
            public bool IsnameNull() { return IsNull("name"); }
            public bool IsmappingNull() { return IsNull("mapping"); }
        }

        public class t5_condition_scaleRow : DataRow {
            internal t5_condition_scaleRow(DataRowBuilder rb) : base(rb) { }
            public decimal condition_id { get { return (decimal)this["condition_id"]; } }
            /// <summary>
            /// score is decimal, while scale is the string label for that score and may be DBNull.
            /// </summary>
            public decimal score { get { return (decimal)this["score"]; } }
            public string scale { get { return (string)this["scale"]; } }
            public bool IsscaleNull() { return IsNull("scale"); }
        }

        public class t6_treatmentRow : DataRow {
            internal t6_treatmentRow(DataRowBuilder rb) : base(rb) { }
            public decimal treatment_hierarchy { get { return (decimal)this["treatment_hierarchy"]; } }
            /// <summary>
            /// name is cast directly, so call IsnameNull first when a treatment may have no name.
            /// </summary>
            public string name { get { return (string)this["name"]; } }
            public bool IsnameNull() { return IsNull("name"); }
        }

        public class t8_template_extra_mappingRow : DataRow {
            internal t8_template_extra_mappingRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// column_id has no null check. column_name and mapping can be tested with their
            /// Is...Null methods before reading.
            /// </summary>
            public decimal column_id { get { return (decimal)this["column_id"]; } }
            public string column_name { get { return (string)this["column_name"]; } }
            public string mapping { get { return (string)this["mapping"]; } }
            public bool Iscolumn_nameNull() { return IsNull("column_name"); }
            public bool IsmappingNull() { return IsNull("mapping"); }
        }
    }
}
