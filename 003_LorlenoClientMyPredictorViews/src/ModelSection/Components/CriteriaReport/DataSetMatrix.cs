/*
 * Holds the treatment criteria report's data in five typed tables: General, Treatment, Situation,
 * Service and TreatmentFilter. Each table derives from MatrixDataTable, which adds columns from
 * name and type pairs and makes the DataTable build rows of that table's own row class, so its
 * rows can be cast to GeneralRow, TreatmentRow and so on. Rows are tied together only by equal
 * Guid values in their Oid columns. No DataRelation or constraint is declared, so a reader such as
 * Report matches them itself. Service and TreatmentFilter share one column list, so both of their
 * row classes derive from CriteriaRow.
 */
namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.CriteriaReport
{
    using System;
    using System.Data;

    /// <summary>
    /// The typed data set of the treatment criteria report: one General row (portfolio and model),
    /// the treatments, their situations, and per situation its service and treatment filter
    /// criteria, linked by their Oid columns.
    /// </summary>
    public class DataSetMatrix : DataSet
    {
        public DataSetMatrix()
        {
            DataSetName = "DataSetMatrix";
            General = new GeneralDataTable();
            Treatment = new TreatmentDataTable();
            Situation = new SituationDataTable();
            Service = new ServiceDataTable();
            TreatmentFilter = new TreatmentFilterDataTable();
            // The tables join Tables in this order. Each one is also kept in its own property so
            // callers get the typed table without looking it up by name.
            Tables.AddRange(new DataTable[] { General, Treatment, Situation, Service, TreatmentFilter });
        }

        /// <summary>
        /// Each property is set once, in the constructor, and its private setter keeps it from
        /// being replaced.
        /// </summary>
        public GeneralDataTable General { get; private set; }
        public TreatmentDataTable Treatment { get; private set; }
        public SituationDataTable Situation { get; private set; }
        public ServiceDataTable Service { get; private set; }
        public TreatmentFilterDataTable TreatmentFilter { get; private set; }

        /// <summary>
        /// A table whose rows are of type TRow, with its columns given by name and type.
        /// </summary>
        public abstract class MatrixDataTable<TRow> : DataTable where TRow : DataRow
        {
            /// <summary>
            /// The columns come as pairs of name then type, so the list must have an even length,
            /// with a string at each even index and a Type at each odd one. For example,
            /// "PortfolioName", typeof(string), "ModelName", typeof(string) makes two string
            /// columns.
            /// </summary>
            protected MatrixDataTable(string name, params object[] columns) : base(name)
            {
                for (int i = 0; i < columns.Length; i += 2)
                    Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }

            /// <summary>
            /// With NewRowFromBuilder, this makes the DataTable create every row, including those
            /// from NewRow, as TRow instead of a plain DataRow.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Activator looks for a public TRow constructor that takes a DataRowBuilder. Each
                // row class in this data set declares one; a TRow without one fails here at run
                // time.
                return (DataRow)Activator.CreateInstance(typeof(TRow), builder);
            }

            protected TRow NewTypedRow()
            {
                // NewRow gives a row that is not yet in the table, so the caller fills it and then
                // passes it to the matching Add method.
                return (TRow)NewRow();
            }
        }

        public class GeneralDataTable : MatrixDataTable<GeneralRow>
        {
            public GeneralDataTable() : base("General", "PortfolioName", typeof(string), "ModelName", typeof(string)) { }
            /// <summary>
            /// The row comes back detached; it is not part of the table until AddGeneralRow is
            /// called with it.
            /// </summary>
            public GeneralRow NewGeneralRow() { return NewTypedRow(); }
            public void AddGeneralRow(GeneralRow row) { Rows.Add(row); }
        }

        public class TreatmentDataTable : MatrixDataTable<TreatmentRow>
        {
            public TreatmentDataTable() : base("Treatment", "TreatmentOid", typeof(Guid), "TreatmentName", typeof(string)) { }
            public TreatmentRow NewTreatmentRow() { return NewTypedRow(); }
            public void AddTreatmentRow(TreatmentRow row) { Rows.Add(row); }
        }

        public class SituationDataTable : MatrixDataTable<SituationRow>
        {
            public SituationDataTable() : base("Situation", "SituationOid", typeof(Guid), "SituationName", typeof(string), "TreatmentOid", typeof(Guid)) { }
            public SituationRow NewSituationRow() { return NewTypedRow(); }
            public void AddSituationRow(SituationRow row) { Rows.Add(row); }
        }

        /// <summary>
        /// Eleven columns: the situation's Oid, the criterion's name and Oid, then eight char
        /// marks, Score0 to Score5, ScoreNa and ScoreEoF, in that column order. Report prints the
        /// marks in a different order.
        /// </summary>
        private static readonly object[] CriteriaColumns =
        {
            "SituationOid", typeof(Guid), "IdentityName", typeof(string), "IdentityOid", typeof(Guid),
            "Score0", typeof(char), "Score1", typeof(char), "Score2", typeof(char), "Score3", typeof(char),
            "Score4", typeof(char), "Score5", typeof(char), "ScoreNa", typeof(char), "ScoreEoF", typeof(char)
        };

        public class ServiceDataTable : MatrixDataTable<ServiceRow>
        {
            /// <summary>
            /// Uses the same column list as TreatmentFilterDataTable, so rows from both tables can
            /// be read through CriteriaRow.
            /// </summary>
            public ServiceDataTable() : base("Service", CriteriaColumns) { }
            public ServiceRow NewServiceRow() { return NewTypedRow(); }
            public void AddServiceRow(ServiceRow row) { Rows.Add(row); }
        }

        public class TreatmentFilterDataTable : MatrixDataTable<TreatmentFilterRow>
        {
            public TreatmentFilterDataTable() : base("TreatmentFilter", CriteriaColumns) { }
            public TreatmentFilterRow NewTreatmentFilterRow() { return NewTypedRow(); }
            public void AddTreatmentFilterRow(TreatmentFilterRow row) { Rows.Add(row); }
        }

        public class GeneralRow : DataRow
        {
            public GeneralRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// The getter casts the stored value directly, so a column left unset holds DBNull and
            /// throws on read. Each column should be set before the row is read.
            /// </summary>
            public string PortfolioName { get { return (string)this["PortfolioName"]; } set { this["PortfolioName"] = value; } }
            public string ModelName { get { return (string)this["ModelName"]; } set { this["ModelName"] = value; } }
        }

        public class TreatmentRow : DataRow
        {
            public TreatmentRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// TreatmentOid is the key that SituationRow.TreatmentOid points to.
            /// </summary>
            public Guid TreatmentOid { get { return (Guid)this["TreatmentOid"]; } set { this["TreatmentOid"] = value; } }
            public string TreatmentName { get { return (string)this["TreatmentName"]; } set { this["TreatmentName"] = value; } }
        }

        public class SituationRow : DataRow
        {
            public SituationRow(DataRowBuilder builder) : base(builder) { }
            public Guid SituationOid { get { return (Guid)this["SituationOid"]; } set { this["SituationOid"] = value; } }
            /// <summary>
            /// Unlike the other getters, a null SituationName reads as an empty string instead of
            /// throwing.
            /// </summary>
            public string SituationName { get { return IsNull("SituationName") ? string.Empty : (string)this["SituationName"]; } set { this["SituationName"] = value; } }
            /// <summary>
            /// Links the situation to its treatment; Report picks a treatment's situations by
            /// matching this value.
            /// </summary>
            public Guid TreatmentOid { get { return (Guid)this["TreatmentOid"]; } set { this["TreatmentOid"] = value; } }
        }

        /// <summary>
        /// A service or treatment filter criterion of a situation: one mark per state.
        /// </summary>
        public class CriteriaRow : DataRow
        {
            public CriteriaRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Links the criterion to its situation's SituationOid.
            /// </summary>
            public Guid SituationOid { get { return (Guid)this["SituationOid"]; } set { this["SituationOid"] = value; } }
            public string IdentityName { get { return (string)this["IdentityName"]; } set { this["IdentityName"] = value; } }
            public Guid IdentityOid { get { return (Guid)this["IdentityOid"]; } set { this["IdentityOid"] = value; } }
            /// <summary>
            /// Each mark is a single char column; an unset mark holds DBNull and throws when cast.
            /// </summary>
            public char Score0 { get { return (char)this["Score0"]; } set { this["Score0"] = value; } }
            public char Score1 { get { return (char)this["Score1"]; } set { this["Score1"] = value; } }
            public char Score2 { get { return (char)this["Score2"]; } set { this["Score2"] = value; } }
            public char Score3 { get { return (char)this["Score3"]; } set { this["Score3"] = value; } }
            public char Score4 { get { return (char)this["Score4"]; } set { this["Score4"] = value; } }
            public char Score5 { get { return (char)this["Score5"]; } set { this["Score5"] = value; } }
            public char ScoreNa { get { return (char)this["ScoreNa"]; } set { this["ScoreNa"] = value; } }
            public char ScoreEoF { get { return (char)this["ScoreEoF"]; } set { this["ScoreEoF"] = value; } }
        }

        /// <summary>
        /// Adds no members. It exists so each table has its own row type while both share
        /// CriteriaRow's accessors.
        /// </summary>
        public class ServiceRow : CriteriaRow
        {
            public ServiceRow(DataRowBuilder builder) : base(builder) { }
        }

        public class TreatmentFilterRow : CriteriaRow
        {
            public TreatmentFilterRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
