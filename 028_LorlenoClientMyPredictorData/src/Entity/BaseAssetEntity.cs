using Lorleno.Client.MyPredictor.Common;
using Lorleno.Common.CException;
using System;
using System.Data;

namespace Lorleno.Client.MyPredictor.Data.Entity
{
    /// <summary>
    /// Implements the IAssetEntity interface
    /// </summary>
    public class BaseAssetEntity : IAssetEntity
    {
        /// <summary>
        /// The row is held by reference and every property reads it again, so later edits to the
        /// row show up on the next read.
        /// </summary>
        private readonly DataRow _row;

        /// <summary>
        /// Initializes a new instance of the BaseAssetEntity class.
        /// </summary>
        /// <param name="row">Data row for wrapping in the IAssetEntity</param>
        public BaseAssetEntity(DataRow row)
        {
            this._row = row;
        }

        /// <summary>
        /// Gets the unique asset Id
        /// </summary>
        public string UniqueAssetId
        {
            get
            {
                return this.getStringValue("Unique Asset ID");
            }
        }

        /// <summary>
        /// Gets the asset name
        /// </summary>
        public string AssetName
        {
            get
            {
                return this.getStringValue("Asset Name");
            }
        }

        /// <summary>
        /// Gets the network measure
        /// </summary>
        public double NetworkMeasure
        {
            get
            {
                // TryGetDoubleValue sets 0 on every failure, so either branch below returns 0 when
                // the value is absent or not stored as a double.
                double result = 0;
                if (this.TryGetDoubleValue("Network Measure", out result))
                {
                    return result;
                }
                return 0;
            }
        }

        /// <summary>
        /// Gets the asset value
        /// </summary>
        public double AssetValue
        {
            get
            {
                double result = 0;
                if (this.TryGetDoubleValue("Asset Value", out result))
                {
                    return result;
                }
                return 0;
            }
        }

        /// <summary>
        /// Gets the asset id
        /// </summary>
        public string AssetId
        {
            get
            {
                return this.getStringValue("Asset ID");
            }
        }

        /// <summary>
        /// Gets the degradation ranking
        /// </summary>
        public int DegradationRanking
        {
            get
            {
                int? degradationRanking = this.getIntValue("Degradation Ranking");

                return degradationRanking.Value;
            }
        }

        /// <summary>
        /// Gets the unit cost variation
        /// </summary>
        public string UnitCostVariation
        {
            get
            {
                return this.getStringValue("Unit Cost Variation");
            }
        }

        /// <summary>
        /// Gets the life cycle variation
        /// </summary>
        public string LifeCycleVariation
        {
            get
            {
                return this.getStringValue("Life Cycle Variation");
            }
        }

        /// <summary>
        /// Gets the average operational cost
        /// </summary>
        public double AverageOprationalCost
        {
            get
            {
                // This reads the text through getDoubleValue, unlike NetworkMeasure and
                // AssetValue, so a numeric string or an int column still gives a number here.
                return this.getDoubleValue("Annualized Operational Cost");
            }
        }

        /// <summary>
        /// Gets the average income
        /// </summary>
        public double AverageIncome
        {
            get
            {
                return this.getDoubleValue("Annualized Income");
            }
        }

        /// <summary>
        /// Gets the cost of failure
        /// </summary>
        public int? CoF
        {
            get
            {
                return this.getIntValue("CoF");
            }
        }

        /// <summary>
        /// Gets value from column
        /// </summary>
        /// <param name="name">Column name</param>
        /// <returns>A value object of row and column.</returns>
        public string this[string name]
        {
            get
            {
                // An unknown column throws here, while the private helpers return null or 0 for
                // the same case.
                if (!_row.Table.Columns.Contains(name))
                {
                    throw new CNoMatchException("Column");
                }
                // A null cell gives null rather than an empty string; other values come back as
                // their ToString text.
                return _row.IsNull(name) ? null : _row[name].ToString();
            }
        }

        private string getStringValue(string columnName)
        {
            // Both the column test and the null test are needed: the indexer throws for an unknown
            // column and would otherwise turn DBNull into an empty string.
            if (_row.Table.Columns.Contains(columnName) && !_row.IsNull(columnName))
            {
                return _row[columnName].ToString();
            }
            return null;
        }

        private double getDoubleValue(string columnName)
        {
            double result = 0;
            // Parsing the cell's text accepts any numeric column type and uses the current
            // culture. A missing column or null cell gives null, which TryParse rejects, so the
            // result is 0.
            if (!Double.TryParse(this.getStringValue(columnName), out result))
            {
                result = 0;
            }
            return result;
        }

        private int? getIntValue(string columnName)
        {
            if (_row.Table.Columns.Contains(columnName) && !_row.IsNull(columnName))
            {
                // Int32.Parse throws FormatException on text such as "2.5" or "abc" and
                // OverflowException past Int32 range, and nothing here catches either.
                return Int32.Parse(_row[columnName].ToString());
            }
            return null;
        }

        /// <summary>
        /// Try to find a DateTime Value in the table.
        /// </summary>
        /// <param name="columnName">Column name.</param>
        /// <param name="valueDateTime">Returned value.</param>
        /// <returns>True if the value is found.</returns>
        public bool TryGetDateValue(string columnName, out DateTime valueDateTime)
        {
            try
            {
                // There is no column check, so an unknown name makes the indexer throw
                // ArgumentException, which the catch below reports as false.
                if (_row[columnName] == DBNull.Value)
                {
                    valueDateTime = DateTime.MinValue;
                    return false;
                }

                // Only a cell that already holds a DateTime succeeds; date text is not parsed and
                // ends in the catch.
                valueDateTime = (DateTime)_row[columnName];
                return true;
            }
            catch (Exception)
            {
                valueDateTime = DateTime.MinValue;
                return false;
            }
        }

        /// <summary>
        /// Try to find a double Value in the table.
        /// </summary>
        /// <param name="columnName">Column name.</param>
        /// <param name="valueDouble">Returned value.</param>
        /// <returns>True if the value is found.</returns>
        public bool TryGetDoubleValue(string columnName, out double valueDouble)
        {
            try
            {
                // The column check comes first so that an absent column returns false without
                // relying on the exception path.
                if (!_row.Table.Columns.Contains(columnName) || _row[columnName] == DBNull.Value)
                {
                    valueDouble = 0;
                    return false;
                }

                // Unboxing needs the cell to hold a double exactly, so an int, decimal or string
                // column throws InvalidCastException here and the catch turns it into false with
                // 0.
                valueDouble = (double)_row[columnName];
                return true;
            }
            catch (Exception)
            {
                valueDouble = 0;
                return false;
            }
        }
    }
}
