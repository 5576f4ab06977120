namespace MyPredictor.DataStorage.DataSet {
    // The members of the typed DataSet that Model.cs refers to and does not hold: the DataSet itself,
    // the opening half of m2_treatment_situationDataTable, the closing half of m4_usage_factorDataTable,
    // the row classes, their change events and delegates.
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class Model : System.Data.DataSet {
        public Model() {
            DataSetName = "Model";
            Tables.Add(new m2_treatment_situationDataTable());
            Tables.Add(new m3_life_cycle_pathsDataTable());
            Tables.Add(new m4_usage_factorDataTable());
            Tables.Add(new m1_modelDataTable());
            Tables.Add(new t6_treatmentDataTable());
            Tables.Add(new t3_condition_criteriaDataTable());
            Tables.Add(new m2_situation_conditionDataTable());
            Tables.Add(new m2_treatment_effectsDataTable());
        }

        public m2_treatment_situationDataTable m2_treatment_situation {
            get {
                return (m2_treatment_situationDataTable)Tables["m2_treatment_situation"];
            }
        }

        public m3_life_cycle_pathsDataTable m3_life_cycle_paths {
            get {
                return (m3_life_cycle_pathsDataTable)Tables["m3_life_cycle_paths"];
            }
        }

        public m4_usage_factorDataTable m4_usage_factor {
            get {
                return (m4_usage_factorDataTable)Tables["m4_usage_factor"];
            }
        }

        public delegate void m2_treatment_situationRowChangeEventHandler(object sender, m2_treatment_situationRowChangeEvent e);

        public delegate void m3_life_cycle_pathsRowChangeEventHandler(object sender, m3_life_cycle_pathsRowChangeEvent e);

        public delegate void m4_usage_factorRowChangeEventHandler(object sender, m4_usage_factorRowChangeEvent e);

        [System.Serializable]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        public partial class m2_treatment_situationDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            private System.Data.DataColumn columnmodel_id;
            private System.Data.DataColumn columntreatment_id;
            private System.Data.DataColumn columnsituation_id;
            private System.Data.DataColumn columnsituation_name;
            private Model.m2_treatment_situationRowChangeEventHandler v;
            private Model.m2_treatment_situationRowChangeEventHandler w;
            private Model.m2_treatment_situationRowChangeEventHandler x;
            private Model.m2_treatment_situationRowChangeEventHandler y;
            public m2_treatment_situationDataTable() {
                TableName = "m2_treatment_situation";
                BeginInit();
                InitClass();
                EndInit();
            }
            public System.Data.DataColumn model_idColumn {
                get {
                    return columnmodel_id;
                }
            }
            public System.Data.DataColumn treatment_idColumn {
                get {
                    return columntreatment_id;
                }
            }
            public System.Data.DataColumn situation_idColumn {
                get {
                    return columnsituation_id;
                }
            }
            public System.Data.DataColumn situation_nameColumn {
                get {
                    return columnsituation_name;
                }
            }
            public int Count {
                get {
                    return Rows.Count;
                }
            }
            public Model.m2_treatment_situationRow this[int index] {
                get {
                    return (Model.m2_treatment_situationRow)Rows[index];
                }
            }
            public event Model.m2_treatment_situationRowChangeEventHandler m2_treatment_situationRowChanging {
                add {
                    v += value;
                }
                remove {
                    v -= value;
                }
            }
            public event Model.m2_treatment_situationRowChangeEventHandler m2_treatment_situationRowChanged {
                add {
                    w += value;
                }
                remove {
                    w -= value;
                }
            }
        }

        public partial class m4_usage_factorDataTable {
            internal void InitVars() {
                columnmodel_id = Columns["model_id"];
                columncategory = Columns["category"];
                columnimpact = Columns["impact"];
            }
            private void InitClass() {
                columnmodel_id = new System.Data.DataColumn("model_id", typeof(decimal), null, System.Data.MappingType.Element);
                Columns.Add(columnmodel_id);
                columncategory = new System.Data.DataColumn("category", typeof(short), null, System.Data.MappingType.Element);
                Columns.Add(columncategory);
                columnimpact = new System.Data.DataColumn("impact", typeof(byte), null, System.Data.MappingType.Element);
                Columns.Add(columnimpact);
                Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] { columnmodel_id, columncategory }, true));
                columnmodel_id.AllowDBNull = false;
                columncategory.AllowDBNull = false;
                columnimpact.AllowDBNull = false;
            }
            public Model.m4_usage_factorRow Newm4_usage_factorRow() {
                return (Model.m4_usage_factorRow)NewRow();
            }
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new Model.m4_usage_factorRow(builder);
            }
            protected override System.Type GetRowType() {
                return typeof(Model.m4_usage_factorRow);
            }
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if (ae != null) {
                    ae(this, new Model.m4_usage_factorRowChangeEvent((Model.m4_usage_factorRow)e.Row, e.Action));
                }
            }
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if (ad != null) {
                    ad(this, new Model.m4_usage_factorRowChangeEvent((Model.m4_usage_factorRow)e.Row, e.Action));
                }
            }
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if (ag != null) {
                    ag(this, new Model.m4_usage_factorRowChangeEvent((Model.m4_usage_factorRow)e.Row, e.Action));
                }
            }
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if (af != null) {
                    af(this, new Model.m4_usage_factorRowChangeEvent((Model.m4_usage_factorRow)e.Row, e.Action));
                }
            }
            public void Removem4_usage_factorRow(Model.m4_usage_factorRow row) {
                Rows.Remove(row);
            }
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                return Model.BuildTypedTableSchema(xs, "m4_usage_factorDataTable");
            }
        }

        public class m2_treatment_situationRow : System.Data.DataRow {
            internal m2_treatment_situationRow(System.Data.DataRowBuilder rb) : base(rb) {
            }
            public decimal model_id {
                get {
                    return (decimal)this["model_id"];
                }
                set {
                    this["model_id"] = value;
                }
            }
            public decimal treatment_id {
                get {
                    return (decimal)this["treatment_id"];
                }
                set {
                    this["treatment_id"] = value;
                }
            }
            public decimal situation_id {
                get {
                    return (decimal)this["situation_id"];
                }
                set {
                    this["situation_id"] = value;
                }
            }
            public string situation_name {
                get {
                    return this["situation_name"] as string;
                }
                set {
                    this["situation_name"] = value;
                }
            }
            public bool Issituation_nameNull() {
                return IsNull("situation_name");
            }
        }

        public class m3_life_cycle_pathsRow : System.Data.DataRow {
            internal m3_life_cycle_pathsRow(System.Data.DataRowBuilder rb) : base(rb) {
            }
            public decimal model_id {
                get {
                    return (decimal)this["model_id"];
                }
                set {
                    this["model_id"] = value;
                }
            }
            public decimal condition_id {
                get {
                    return (decimal)this["condition_id"];
                }
                set {
                    this["condition_id"] = value;
                }
            }
            public string score {
                get {
                    return (string)this["score"];
                }
                set {
                    this["score"] = value;
                }
            }
            public short years {
                get {
                    return (short)this["years"];
                }
                set {
                    this["years"] = value;
                }
            }
        }

        public class m4_usage_factorRow : System.Data.DataRow {
            internal m4_usage_factorRow(System.Data.DataRowBuilder rb) : base(rb) {
            }
            public decimal model_id {
                get {
                    return (decimal)this["model_id"];
                }
                set {
                    this["model_id"] = value;
                }
            }
            public short category {
                get {
                    return (short)this["category"];
                }
                set {
                    this["category"] = value;
                }
            }
            public byte impact {
                get {
                    return (byte)this["impact"];
                }
                set {
                    this["impact"] = value;
                }
            }
        }

        // The parent treatment row of a treatment situation; its first column is the treatment_id.
        public class t6_treatmentRow : System.Data.DataRow {
            internal t6_treatmentRow(System.Data.DataRowBuilder rb) : base(rb) {
            }
            public decimal treatment_id {
                get {
                    return (decimal)this["treatment_id"];
                }
            }
            public decimal treatment_hierarchy {
                get {
                    return (decimal)this["treatment_hierarchy"];
                }
            }
        }

        public class m2_treatment_situationRowChangeEvent : System.EventArgs {
            public m2_treatment_situationRowChangeEvent(m2_treatment_situationRow row, System.Data.DataRowAction action) {
                Row = row;
                Action = action;
            }
            public m2_treatment_situationRow Row { get; private set; }
            public System.Data.DataRowAction Action { get; private set; }
        }

        public class m3_life_cycle_pathsRowChangeEvent : System.EventArgs {
            public m3_life_cycle_pathsRowChangeEvent(m3_life_cycle_pathsRow row, System.Data.DataRowAction action) {
                Row = row;
                Action = action;
            }
            public m3_life_cycle_pathsRow Row { get; private set; }
            public System.Data.DataRowAction Action { get; private set; }
        }

        public class m4_usage_factorRowChangeEvent : System.EventArgs {
            public m4_usage_factorRowChangeEvent(m4_usage_factorRow row, System.Data.DataRowAction action) {
                Row = row;
                Action = action;
            }
            public m4_usage_factorRow Row { get; private set; }
            public System.Data.DataRowAction Action { get; private set; }
        }
    }
}
