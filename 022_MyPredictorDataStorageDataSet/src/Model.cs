namespace MyPredictor.DataStorage.DataSet {
    public partial class Model {
        public partial class m2_treatment_situationDataTable {
            public event Model.m2_treatment_situationRowChangeEventHandler m2_treatment_situationRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    x += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    x -= value;
                }
            }
            public event Model.m2_treatment_situationRowChangeEventHandler m2_treatment_situationRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    y += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    y -= value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public void Addm2_treatment_situationRow(Model.m2_treatment_situationRow row) {
                Rows.Add(row);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public Model.m2_treatment_situationRow Addm2_treatment_situationRow(decimal model_id, Model.t6_treatmentRow parentt6_treatmentRowByt6_treatment_m2_treatment_situation, string situation_name) {
                Model.m2_treatment_situationRow row = (Model.m2_treatment_situationRow)NewRow();
                object[] values = new object[4];
                values[0] = model_id;
                values[3] = situation_name;
                if (parentt6_treatmentRowByt6_treatment_m2_treatment_situation != null) {
                    values[1] = parentt6_treatmentRowByt6_treatment_m2_treatment_situation[0];
                }
                row.ItemArray = values;
                Rows.Add(row);
                return row;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public Model.m2_treatment_situationRow FindBymodel_idtreatment_idsituation_id(decimal model_id, decimal treatment_id, decimal situation_id) {
                return (Model.m2_treatment_situationRow)Rows.Find(new object[] { model_id, treatment_id, situation_id });
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return Rows.GetEnumerator();
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public override System.Data.DataTable Clone() {
                Model.m2_treatment_situationDataTable clone = (Model.m2_treatment_situationDataTable)base.Clone();
                clone.InitVars();
                return clone;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Data.DataTable CreateInstance() {
                return new Model.m2_treatment_situationDataTable();
            }
            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars() {
                columnmodel_id = Columns["model_id"];
                columntreatment_id = Columns["treatment_id"];
                columnsituation_id = Columns["situation_id"];
                columnsituation_name = Columns["situation_name"];
            }
            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass() {
                columnmodel_id = new System.Data.DataColumn("model_id", typeof(decimal), null, System.Data.MappingType.Element);
                Columns.Add(columnmodel_id);
                columntreatment_id = new System.Data.DataColumn("treatment_id", typeof(decimal), null, System.Data.MappingType.Element);
                Columns.Add(columntreatment_id);
                columnsituation_id = new System.Data.DataColumn("situation_id", typeof(decimal), null, System.Data.MappingType.Element);
                Columns.Add(columnsituation_id);
                columnsituation_name = new System.Data.DataColumn("situation_name", typeof(string), null, System.Data.MappingType.Element);
                Columns.Add(columnsituation_name);
                Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] { columnmodel_id, columntreatment_id, columnsituation_id }, true));
                Constraints.Add(new System.Data.UniqueConstraint("Constraint2", new System.Data.DataColumn[] { columnsituation_id }, false));
                columnmodel_id.AllowDBNull = false;
                columntreatment_id.AllowDBNull = false;
                columnsituation_id.AutoIncrement = true;
                columnsituation_id.AutoIncrementSeed = 1L;
                columnsituation_id.AllowDBNull = false;
                columnsituation_id.Unique = true;
                columnsituation_name.MaxLength = 192;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public Model.m2_treatment_situationRow Newm2_treatment_situationRow() {
                return (Model.m2_treatment_situationRow)NewRow();
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new Model.m2_treatment_situationRow(builder);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Type GetRowType() {
                return typeof(Model.m2_treatment_situationRow);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if (w != null) {
                    w(this, new Model.m2_treatment_situationRowChangeEvent((Model.m2_treatment_situationRow)e.Row, e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if (v != null) {
                    v(this, new Model.m2_treatment_situationRowChangeEvent((Model.m2_treatment_situationRow)e.Row, e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if (y != null) {
                    y(this, new Model.m2_treatment_situationRowChangeEvent((Model.m2_treatment_situationRow)e.Row, e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if (x != null) {
                    x(this, new Model.m2_treatment_situationRowChangeEvent((Model.m2_treatment_situationRow)e.Row, e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public void Removem2_treatment_situationRow(Model.m2_treatment_situationRow row) {
                Rows.Remove(row);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                return Model.BuildTypedTableSchema(xs, "m2_treatment_situationDataTable");
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        public class m3_life_cycle_pathsDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            private System.Data.DataColumn columnmodel_id;
            private System.Data.DataColumn columncondition_id;
            private System.Data.DataColumn columnscore;
            private System.Data.DataColumn columnyears;
            private Model.m3_life_cycle_pathsRowChangeEventHandler m3_life_cycle_pathsRowChangingEvent;
            private Model.m3_life_cycle_pathsRowChangeEventHandler m3_life_cycle_pathsRowChangedEvent;
            private Model.m3_life_cycle_pathsRowChangeEventHandler m3_life_cycle_pathsRowDeletingEvent;
            private Model.m3_life_cycle_pathsRowChangeEventHandler m3_life_cycle_pathsRowDeletedEvent;
            [System.Diagnostics.DebuggerNonUserCode]
            public m3_life_cycle_pathsDataTable() {
                TableName = "m3_life_cycle_paths";
                BeginInit();
                InitClass();
                EndInit();
            }
            [System.Diagnostics.DebuggerNonUserCode]
            internal m3_life_cycle_pathsDataTable(System.Data.DataTable table) {
                TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive) {
                    CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
                    Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace) {
                    Namespace = table.Namespace;
                }
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected m3_life_cycle_pathsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                InitVars();
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn model_idColumn {
                get {
                    return columnmodel_id;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn condition_idColumn {
                get {
                    return columncondition_id;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn scoreColumn {
                get {
                    return columnscore;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn yearsColumn {
                get {
                    return columnyears;
                }
            }
            [System.ComponentModel.Browsable(false)]
            [System.Diagnostics.DebuggerNonUserCode]
            public int Count {
                get {
                    return Rows.Count;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public Model.m3_life_cycle_pathsRow this[int index] {
                get {
                    return (Model.m3_life_cycle_pathsRow)Rows[index];
                }
            }
            public event Model.m3_life_cycle_pathsRowChangeEventHandler m3_life_cycle_pathsRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    m3_life_cycle_pathsRowChangingEvent += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    m3_life_cycle_pathsRowChangingEvent -= value;
                }
            }
            public event Model.m3_life_cycle_pathsRowChangeEventHandler m3_life_cycle_pathsRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    m3_life_cycle_pathsRowChangedEvent += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    m3_life_cycle_pathsRowChangedEvent -= value;
                }
            }
            public event Model.m3_life_cycle_pathsRowChangeEventHandler m3_life_cycle_pathsRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    m3_life_cycle_pathsRowDeletingEvent += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    m3_life_cycle_pathsRowDeletingEvent -= value;
                }
            }
            public event Model.m3_life_cycle_pathsRowChangeEventHandler m3_life_cycle_pathsRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    m3_life_cycle_pathsRowDeletedEvent += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    m3_life_cycle_pathsRowDeletedEvent -= value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public void Addm3_life_cycle_pathsRow(Model.m3_life_cycle_pathsRow row) {
                Rows.Add(row);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public Model.m3_life_cycle_pathsRow Addm3_life_cycle_pathsRow(decimal model_id, decimal condition_id, string score, short years) {
                Model.m3_life_cycle_pathsRow row = (Model.m3_life_cycle_pathsRow)NewRow();
                row.ItemArray = new object[] { model_id, condition_id, score, years };
                Rows.Add(row);
                return row;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public Model.m3_life_cycle_pathsRow FindBymodel_idcondition_idscore(decimal model_id, decimal condition_id, string score) {
                return (Model.m3_life_cycle_pathsRow)Rows.Find(new object[] { model_id, condition_id, score });
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return Rows.GetEnumerator();
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public override System.Data.DataTable Clone() {
                Model.m3_life_cycle_pathsDataTable clone = (Model.m3_life_cycle_pathsDataTable)base.Clone();
                clone.InitVars();
                return clone;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Data.DataTable CreateInstance() {
                return new Model.m3_life_cycle_pathsDataTable();
            }
            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars() {
                columnmodel_id = Columns["model_id"];
                columncondition_id = Columns["condition_id"];
                columnscore = Columns["score"];
                columnyears = Columns["years"];
            }
            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass() {
                columnmodel_id = new System.Data.DataColumn("model_id", typeof(decimal), null, System.Data.MappingType.Element);
                Columns.Add(columnmodel_id);
                columncondition_id = new System.Data.DataColumn("condition_id", typeof(decimal), null, System.Data.MappingType.Element);
                Columns.Add(columncondition_id);
                columnscore = new System.Data.DataColumn("score", typeof(string), null, System.Data.MappingType.Element);
                Columns.Add(columnscore);
                columnyears = new System.Data.DataColumn("years", typeof(short), null, System.Data.MappingType.Element);
                Columns.Add(columnyears);
                Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] { columnmodel_id, columncondition_id, columnscore }, true));
                columnmodel_id.AllowDBNull = false;
                columncondition_id.AllowDBNull = false;
                columnscore.AllowDBNull = false;
                columnscore.MaxLength = 24;
                columnyears.AllowDBNull = false;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public Model.m3_life_cycle_pathsRow Newm3_life_cycle_pathsRow() {
                return (Model.m3_life_cycle_pathsRow)NewRow();
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new Model.m3_life_cycle_pathsRow(builder);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Type GetRowType() {
                return typeof(Model.m3_life_cycle_pathsRow);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if (m3_life_cycle_pathsRowChangedEvent != null) {
                    m3_life_cycle_pathsRowChangedEvent(this, new Model.m3_life_cycle_pathsRowChangeEvent((Model.m3_life_cycle_pathsRow)e.Row, e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if (m3_life_cycle_pathsRowChangingEvent != null) {
                    m3_life_cycle_pathsRowChangingEvent(this, new Model.m3_life_cycle_pathsRowChangeEvent((Model.m3_life_cycle_pathsRow)e.Row, e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if (m3_life_cycle_pathsRowDeletedEvent != null) {
                    m3_life_cycle_pathsRowDeletedEvent(this, new Model.m3_life_cycle_pathsRowChangeEvent((Model.m3_life_cycle_pathsRow)e.Row, e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if (m3_life_cycle_pathsRowDeletingEvent != null) {
                    m3_life_cycle_pathsRowDeletingEvent(this, new Model.m3_life_cycle_pathsRowChangeEvent((Model.m3_life_cycle_pathsRow)e.Row, e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public void Removem3_life_cycle_pathsRow(Model.m3_life_cycle_pathsRow row) {
                Rows.Remove(row);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                return Model.BuildTypedTableSchema(xs, "m3_life_cycle_pathsDataTable");
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        public partial class m4_usage_factorDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            private System.Data.DataColumn columnmodel_id;
            private System.Data.DataColumn columncategory;
            private System.Data.DataColumn columnimpact;
            private Model.m4_usage_factorRowChangeEventHandler ad;
            private Model.m4_usage_factorRowChangeEventHandler ae;
            private Model.m4_usage_factorRowChangeEventHandler af;
            private Model.m4_usage_factorRowChangeEventHandler ag;
            [System.Diagnostics.DebuggerNonUserCode]
            public m4_usage_factorDataTable() {
                TableName = "m4_usage_factor";
                BeginInit();
                InitClass();
                EndInit();
            }
            [System.Diagnostics.DebuggerNonUserCode]
            internal m4_usage_factorDataTable(System.Data.DataTable table) {
                TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive) {
                    CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString()) {
                    Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace) {
                    Namespace = table.Namespace;
                }
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected m4_usage_factorDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                InitVars();
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn model_idColumn {
                get {
                    return columnmodel_id;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn categoryColumn {
                get {
                    return columncategory;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public System.Data.DataColumn impactColumn {
                get {
                    return columnimpact;
                }
            }
            [System.ComponentModel.Browsable(false)]
            [System.Diagnostics.DebuggerNonUserCode]
            public int Count {
                get {
                    return Rows.Count;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public Model.m4_usage_factorRow this[int index] {
                get {
                    return (Model.m4_usage_factorRow)Rows[index];
                }
            }
            public event Model.m4_usage_factorRowChangeEventHandler m4_usage_factorRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    ad += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    ad -= value;
                }
            }
            public event Model.m4_usage_factorRowChangeEventHandler m4_usage_factorRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    ae += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    ae -= value;
                }
            }
            public event Model.m4_usage_factorRowChangeEventHandler m4_usage_factorRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    af += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    af -= value;
                }
            }
            public event Model.m4_usage_factorRowChangeEventHandler m4_usage_factorRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    ag += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    ag -= value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public void Addm4_usage_factorRow(Model.m4_usage_factorRow row) {
                Rows.Add(row);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public Model.m4_usage_factorRow Addm4_usage_factorRow(decimal model_id, short category, byte impact) {
                Model.m4_usage_factorRow row = (Model.m4_usage_factorRow)NewRow();
                row.ItemArray = new object[] { model_id, category, impact };
                Rows.Add(row);
                return row;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public Model.m4_usage_factorRow FindBymodel_idcategory(decimal model_id, short category) {
                return (Model.m4_usage_factorRow)Rows.Find(new object[] { model_id, category });
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return Rows.GetEnumerator();
            }
            [System.Diagnostics.DebuggerNonUserCode]
            public override System.Data.DataTable Clone() {
                Model.m4_usage_factorDataTable clone = (Model.m4_usage_factorDataTable)base.Clone();
                clone.InitVars();
                return clone;
            }
            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Data.DataTable CreateInstance() {
                return new Model.m4_usage_factorDataTable();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private static System.Xml.Schema.XmlSchemaComplexType BuildTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs, string tableTypeName) {
            System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
            System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            Model ds = new Model();
            System.Xml.Schema.XmlSchemaAny schemaAny = new System.Xml.Schema.XmlSchemaAny();
            schemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
            schemaAny.MinOccurs = 0m;
            schemaAny.MaxOccurs = decimal.MaxValue;
            schemaAny.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(schemaAny);
            System.Xml.Schema.XmlSchemaAny diffgramAny = new System.Xml.Schema.XmlSchemaAny();
            diffgramAny.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            diffgramAny.MinOccurs = 1m;
            diffgramAny.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(diffgramAny);
            System.Xml.Schema.XmlSchemaAttribute namespaceAttribute = new System.Xml.Schema.XmlSchemaAttribute();
            namespaceAttribute.Name = "namespace";
            namespaceAttribute.FixedValue = ds.Namespace;
            type.Attributes.Add(namespaceAttribute);
            System.Xml.Schema.XmlSchemaAttribute tableTypeAttribute = new System.Xml.Schema.XmlSchemaAttribute();
            tableTypeAttribute.Name = "tableTypeName";
            tableTypeAttribute.FixedValue = tableTypeName;
            type.Attributes.Add(tableTypeAttribute);
            type.Particle = sequence;
            System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream ownStream = new System.IO.MemoryStream();
                System.IO.MemoryStream otherStream = new System.IO.MemoryStream();
                try {
                    dsSchema.Write(ownStream);
                    System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                    while (schemas.MoveNext()) {
                        System.Xml.Schema.XmlSchema schema = (System.Xml.Schema.XmlSchema)schemas.Current;
                        otherStream.SetLength(0L);
                        schema.Write(otherStream);
                        if (ownStream.Length == otherStream.Length) {
                            ownStream.Position = 0L;
                            otherStream.Position = 0L;
                            while (ownStream.Position != ownStream.Length && ownStream.ReadByte() == otherStream.ReadByte()) {
                            }
                            if (ownStream.Position == ownStream.Length) {
                                return type;
                            }
                        }
                    }
                } finally {
                    ownStream.Close();
                    otherStream.Close();
                }
            }
            xs.Add(dsSchema);
            return type;
        }
    }
}
