/*
 * Gives the old file format's DataSets one generic table base. A derived table passes its name,
 * its key column names and alternating column names and types to the constructor, which builds the
 * schema. DataTable's row factory is redirected so that every row it creates is a TRow. Rows, the
 * indexer, enumeration and Find therefore all hand back TRow without further mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace MyPredictor.DataStorage.DataSet {
    /// <summary>
    /// A table of the old MPP file format's typed DataSets: its columns (a name and a type each),
    /// its key columns and its rows, which are TRow.
    /// </summary>
    [Serializable]
    public class OldDataTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow {
        protected OldDataTable(string tableName, string[] key, params object[] columns) {
            TableName = tableName;
            // columns is read in pairs, the name at i and its Type at i + 1. For example ("year",
            // typeof(int), "budget", typeof(decimal)) adds two columns, so the array needs an even
            // length.
            for (int i = 0; i < columns.Length; i += 2) {
                Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }
            // An empty key sets no PrimaryKey, so such a table keeps duplicate rows and Rows.Find
            // cannot be used on it.
            if (key.Length > 0) {
                PrimaryKey = key.Select(k => Columns[k]).ToArray();
            }
        }

        public int Count {
            get { return Rows.Count; }
        }

        public TRow this[int index] {
            get { return (TRow)Rows[index]; }
        }

        /// <summary>
        /// Key values must follow the order of the key array. The method returns null when no row
        /// matches.
        /// </summary>
        protected TRow Find(params object[] key) {
            return (TRow)Rows.Find(key);
        }

        public IEnumerator<TRow> GetEnumerator() {
            return Rows.Cast<TRow>().GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }

        protected override Type GetRowType() {
            return typeof(TRow);
        }

        /// <summary>
        /// The row classes have internal constructors, hence the NonPublic flag. The builder is
        /// passed as the only constructor argument.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return (TRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { builder }, null);
        }
    }
}
