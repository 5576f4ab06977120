/*
 * Converts text or DataRow cells into double, int and DateTime values and reports each outcome as
 * a DataHelperResponse, so callers check a flag and message instead of catching exceptions. All
 * parsing uses one culture tag held in a static field. That field is filled from the current
 * culture the first time it is read, unless SetConversionCultureIdentifier has already set it. The
 * DataRow overloads check the row, the column and DBNull in that order, then pass the cell's
 * ToString text to the string overloads, so both paths follow the same parsing rules.
 */
using System;
using System.Data;
using System.Globalization;
using System.Security.AccessControl;
using Lorleno.Common;
using Lorleno.Client.BusinessEntity.Interfaces.Data;

namespace Lorleno.Client.BusinessEntity.Predictor.Data
{
    /// <summary>
    /// Result of a conversion. In DataHelper, IsValid is true only together with MSG_OK; each
    /// failure carries one of the other constants, so a missing column can be told apart from text
    /// that will not parse.
    /// </summary>
    public class DataHelperResponse : IResponse
    {
        public const string MSG_OK = "OK";
        public const string MSG_NULL_DATA_ROW_OR_COLUMN_NAME = "Undefined data row or column name";
        public const string MSG_NO_COLUMN_NAME = "Unable to find column name";
        public const string MSG_NULL_DATA = "No Data";
        public const string MSG_FAIL_CONVERSION = "Failed conversion";

        #region IResponse Members
        public bool IsValid { get; set; }
        public string Message { get; set; }
        #endregion

        public DataHelperResponse(bool isValid, string message)
        {
            this.IsValid = isValid;
            this.Message = message;
        }

        /// <summary>
        /// The default instance is invalid with an empty message, so a response that was never
        /// filled in never reads as success.
        /// </summary>
        public DataHelperResponse() : this(false, "") { }

    }

    public class DataHelper
    {
        #region Methods
        /// <summary>
        /// Shared by every caller in the process. Null or empty means no culture is chosen yet, and
        /// the getter then fills it from CurrentCulture.
        /// </summary>
        private static string _cultureIdentifier;

        public static string GetConversionCultureIdentifier()
        {
            // Passing null or empty to SetConversionCultureIdentifier resets the field, so the
            // next read takes the current culture again.
            if (string.IsNullOrEmpty(_cultureIdentifier))
            {
                _cultureIdentifier = CultureInfo.CurrentCulture.IetfLanguageTag;
            }
            return _cultureIdentifier;
        }

        /// <summary>
        /// change format when data is has differ from current system's culture
        /// </summary>
        public static void SetConversionCultureIdentifier(string cultureIdentifier)
        {
            _cultureIdentifier = cultureIdentifier;
        }

        public static CultureInfo GetConversionCulture()
        {
            // The tag is resolved on every parse. A tag that GetCultureInfoByIetfLanguageTag does
            // not recognise throws ArgumentException here; it does not produce a failed
            // DataHelperResponse.
            return CultureInfo.GetCultureInfoByIetfLanguageTag(GetConversionCultureIdentifier());
        }

        /// <summary>
        /// The column is checked before DBNull because DataRow.IsNull throws for a column name the
        /// table does not have.
        /// </summary>
        public static DataHelperResponse TryGetDouble(DataRow dataRow, string columnName, out double value)
        {
            value = 0.0d;

            if (dataRow == null || string.IsNullOrEmpty(columnName))
            {
                return new DataHelperResponse(false, DataHelperResponse.MSG_NULL_DATA_ROW_OR_COLUMN_NAME);
            }

            if (!dataRow.Table.Columns.Contains(columnName))
            {
                return new DataHelperResponse(false, DataHelperResponse.MSG_NO_COLUMN_NAME);
            }

            if (dataRow.IsNull(columnName))
            {
                return new DataHelperResponse(false, DataHelperResponse.MSG_NULL_DATA);
            }

            // The cell goes through ToString, so a cell that already holds a number is turned back
            // into text in the current culture before being parsed in the conversion culture. If
            // the two cultures use different decimal separators, that parse fails.
            return TryGetDouble(dataRow[columnName].ToString(), out value);
        }

        public static DataHelperResponse TryGetDouble(string inputString, out double value)
        {
            value = 0.0d;

            if (string.IsNullOrEmpty(inputString))
            {
                return new DataHelperResponse(false, DataHelperResponse.MSG_NULL_DATA);
            }

            // Only a leading sign and a decimal point are allowed. With an en-US culture "-12.5"
            // gives -12.5, while "1,200", " 3" and "1e3" fail, because thousands separators,
            // whitespace and exponents are not permitted. A failed parse leaves value at 0.
            if (double.TryParse(inputString, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, GetConversionCulture(), out value))
            {
                return new DataHelperResponse(true, DataHelperResponse.MSG_OK);
            }

            return new DataHelperResponse(false, DataHelperResponse.MSG_FAIL_CONVERSION);
        }

        public static DataHelperResponse TryGetInteger(string inputString, out int value)
        {
            value = 0;

            if (string.IsNullOrEmpty(inputString))
            {
                return new DataHelperResponse(false, DataHelperResponse.MSG_NULL_DATA);
            }

            // NumberStyles.Integer allows surrounding whitespace and a leading sign, so " -7 "
            // gives -7. "7.0" and values outside the int range fail and leave value at 0.
            if (int.TryParse(inputString, NumberStyles.Integer, GetConversionCulture(), out value))
            {
                return new DataHelperResponse(true, DataHelperResponse.MSG_OK);
            }

            return new DataHelperResponse(false, DataHelperResponse.MSG_FAIL_CONVERSION);
        }

        public static DataHelperResponse TryGetDate(DataRow dataRow, string columnName, out DateTime dateValue)
        {
            dateValue = DateTime.MinValue;

            if (dataRow == null || string.IsNullOrEmpty(columnName))
            {
                return new DataHelperResponse(false, DataHelperResponse.MSG_NULL_DATA_ROW_OR_COLUMN_NAME);
            }

            if (!dataRow.Table.Columns.Contains(columnName))
            {
                return new DataHelperResponse(false, DataHelperResponse.MSG_NO_COLUMN_NAME);
            }

            if (dataRow.IsNull(columnName))
            {
                return new DataHelperResponse(false, DataHelperResponse.MSG_NULL_DATA);
            }

            // The text is trimmed first because TryParseExact with DateTimeStyles.None rejects
            // leading or trailing spaces.
            return TryGetDate(dataRow[columnName].ToString().Trim(), out dateValue);
        }

        public static DataHelperResponse TryGetDate(string inputString, out DateTime dateValue)
        {
            // "d"	- Short date pattern
            // "D"	- Long date pattern
            // "f"	- Full date/time pattern (short time)
            // "F"	- Full date/time pattern (long time)
            // "g", "G"	- General pattern

            string[] formats = { "d", "D", "f", "F", "g", "G" };
            dateValue = DateTime.MinValue;

            if (string.IsNullOrEmpty(inputString))
            {
                return new DataHelperResponse(false, DataHelperResponse.MSG_NULL_DATA);
            }

            // The text must match one of the six standard patterns of the conversion culture
            // exactly. A short date written in that culture's order matches "d" and gives
            // midnight; text in another culture's order fails and leaves dateValue at MinValue.
            if (DateTime.TryParseExact(inputString, formats, GetConversionCulture(), DateTimeStyles.None, out dateValue))
            {
                return new DataHelperResponse(true, DataHelperResponse.MSG_OK);
            }

            return new DataHelperResponse(false, DataHelperResponse.MSG_FAIL_CONVERSION);
        }
        #endregion
    }
}
