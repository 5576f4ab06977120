/*
 * Gives subclasses an IDataReader base: they supply rows by overriding Read and GetValue, and they
 * describe columns by calling AddColumn. Each column is stored twice, once keyed by ordinal and
 * once keyed by name, and GetOrdinal, GetName, GetFieldType, GetDataTypeName and the name indexer
 * all look up these two maps. Columns must be added before any lookup, and their ordinals follow
 * the order in which they were added, starting at 0. Every typed getter, GetValues and
 * GetSchemaTable throws NotSupportedException, so consumers must read through GetValue or the
 * indexers. Close and Dispose do nothing, and IsClosed is always false.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Lorleno.Client.MyPredictor.Report
{
    public abstract class BaseDataReader : IDataReader
    {
        /// <summary>
        /// Number of columns added so far; it is also the ordinal the next AddColumn assigns and
        /// the value FieldCount returns.
        /// </summary>
        private int _numFields = 0;
        /// <summary>
        /// Column info ordered by index, such as 0, 1, 2, 3
        /// </summary>
        private IDictionary<int, ColumnRecord> _columnMapByIndex;
        /// <summary>
        /// Column info ordered by column name, such as aaa, bbb, ccc
        /// </summary>
        private IDictionary<string, ColumnRecord> _columnMapByName;

        /// <summary>
        /// The reader starts with no columns, so any lookup by index or name throws
        /// KeyNotFoundException until AddColumn has been called.
        /// </summary>
        public BaseDataReader()
        {
            _numFields = 0;
            _columnMapByIndex = new Dictionary<int, ColumnRecord>();
            _columnMapByName = new Dictionary<string, ColumnRecord>();
        }

        /// <summary>
        /// The base Read and GetValue throw, so a usable reader must override both; the two
        /// indexers route through the overridden GetValue.
        /// </summary>
        public virtual bool Read()
        {
            throw new NotSupportedException();
        }

        public virtual object GetValue(int i)
        {
            throw new NotSupportedException();
        }

        #region IDataReader Members

        /// <summary>
        /// An unknown name throws KeyNotFoundException, and the default string comparer makes the
        /// match case-sensitive.
        /// </summary>
        public int GetOrdinal(string name)
        {
            return _columnMapByName[name].Index;
        }

        public Type GetFieldType(int i)
        {
            return _columnMapByIndex[i].Type;
        }

        /// <summary>
        /// The lookup takes two steps, name to ColumnRecord.Index and then the virtual GetValue.
        /// For example, with columns "aaa" then "bbb" added, this["bbb"] calls GetValue(1).
        /// </summary>
        public object this[string name]
        {
            get { return GetValue(_columnMapByName[name].Index); }
        }

        public object this[int i]
        {
            get { return GetValue(i); }
        }

        /// <summary>
        /// Returns the FullName of the registered Type, so a column added with typeof(decimal)
        /// reports "System.Decimal".
        /// </summary>
        public string GetDataTypeName(int i)
        {
            return _columnMapByIndex[i].Type.FullName;
        }

        public string GetName(int i)
        {
            return _columnMapByIndex[i].Name;
        }

        public int FieldCount
        {
            get { return _numFields; }
        }

        #endregion

        #region Function Members

        /// <summary>
        /// Assigns the current column count as the new ordinal; adding a name that already exists
        /// throws ArgumentException from the name map.
        /// </summary>
        public void AddColumn(string name, Type type)
        {
            ColumnRecord cr = new ColumnRecord();
            cr.Index = _numFields;
            cr.Name = name;
            cr.Type = type;
            // ColumnRecord is a struct, so each map holds its own copy of the record.
            _columnMapByIndex.Add(_numFields, cr);
            _columnMapByName.Add(name, cr);
            // The count is incremented last so that Index equals the column's position: the third
            // column added gets Index 2, and FieldCount then becomes 3.
            _numFields++;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {

        }

        #endregion

        #region IDataRecord Members

        public void Close()
        {
            
        }

        public int Depth
        {
            get { return 0; }
        }

        public bool IsClosed
        {
            get { return false; }
        }

        /// <summary>
        /// Exposes a single result set, so there is never a next one to move to.
        /// </summary>
        public bool NextResult()
        {
            return false;
        }

        /// <summary>
        /// -1 follows the IDataReader convention for a read that changes no rows.
        /// </summary>
        public int RecordsAffected
        {
            get { return -1; }
        }

        #endregion

        #region IDataRecord Members

        public DataTable GetSchemaTable()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// No column is ever reported as DBNull, whatever GetValue returns for it.
        /// </summary>
        public bool IsDBNull(int i)
        {
            return false;
        }

        public bool GetBoolean(int i)
        {
            throw new NotSupportedException();
        }

        public byte GetByte(int i)
        {
            throw new NotSupportedException();
        }

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            throw new NotSupportedException();
        }

        public char GetChar(int i)
        {
            throw new NotSupportedException();
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            throw new NotSupportedException();
        }

        public IDataReader GetData(int i)
        {
            throw new NotSupportedException();
        }

        public DateTime GetDateTime(int i)
        {
            throw new NotSupportedException();
        }

        public decimal GetDecimal(int i)
        {
            throw new NotSupportedException();
        }

        public double GetDouble(int i)
        {
            throw new NotSupportedException();
        }

        public float GetFloat(int i)
        {
            throw new NotSupportedException();
        }

        public Guid GetGuid(int i)
        {
            throw new NotSupportedException();
        }

        public short GetInt16(int i)
        {
            throw new NotSupportedException();
        }

        public int GetInt32(int i)
        {
            throw new NotSupportedException();
        }

        public long GetInt64(int i)
        {
            throw new NotSupportedException();
        }

        public string GetString(int i)
        {
            throw new NotSupportedException();
        }

        public int GetValues(object[] values)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region Type define

        /// <summary>
        /// Metadata for one column, copied by value into both lookup maps.
        /// </summary>
        private struct ColumnRecord
        {
            public int Index;
            public string Name;
            public Type Type;
        }

        #endregion
    }
}
