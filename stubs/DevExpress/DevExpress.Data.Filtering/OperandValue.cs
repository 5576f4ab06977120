// Stand-in for DevExpress.Data.Filtering.OperandValue: a constant in a criterion.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }

        public OperandValue(object value)
        {
            Value = value;
        }

        public new object Value { get; set; }

        internal override string ToDataSetWhere()
        {
            var value = Value;
            if (value == null || value is DBNull) return "NULL";
            if (value is string || value is Guid || value is char) return "'" + value.ToString().Replace("'", "''") + "'";
            if (value is bool) return (bool)value ? "true" : "false";
            if (value is DateTime) return "#" + ((DateTime)value).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (value is Enum) return Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal override object EvaluateOn(object obj)
        {
            return Value;
        }
    }
}
