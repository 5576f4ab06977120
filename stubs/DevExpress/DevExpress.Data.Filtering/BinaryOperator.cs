// Stand-in for DevExpress.Data.Filtering.BinaryOperator: a comparison of two operands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator() { }

        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type)
        {
            LeftOperand = left;
            RightOperand = right;
            OperatorType = type;
        }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), new OperandValue(value), type) { }

        public BinaryOperator(string propertyName, object value)
            : this(propertyName, value, BinaryOperatorType.Equal) { }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        internal override object EvaluateOn(object obj)
        {
            int c = compare(LeftOperand.EvaluateOn(obj), RightOperand.EvaluateOn(obj));
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: return c == 0;
                case BinaryOperatorType.NotEqual: return c != 0;
                case BinaryOperatorType.Less: return c < 0;
                case BinaryOperatorType.LessOrEqual: return c <= 0;
                case BinaryOperatorType.Greater: return c > 0;
                // The default case is GreaterOrEqual, the last of the six comparisons the enum
                // here holds, whereas DevExpress's BinaryOperatorType also names arithmetic and
                // bitwise operators.
                default: return c >= 0;
            }
        }

        /// <summary>
        /// Compares two values, a persistent object by its key and a text with a key or number by value.
        /// </summary>
        internal override string ToDataSetWhere()
        {
            string op;
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: op = "="; break;
                case BinaryOperatorType.NotEqual: op = "<>"; break;
                case BinaryOperatorType.Less: op = "<"; break;
                case BinaryOperatorType.LessOrEqual: op = "<="; break;
                case BinaryOperatorType.Greater: op = ">"; break;
                default: op = ">="; break;
            }
            return LeftOperand.ToDataSetWhere() + " " + op + " " + RightOperand.ToDataSetWhere();
        }

        internal static int compare(object a, object b)
        {
            a = normalize(a);
            b = normalize(b);
            if (a == null || b == null) return a == null && b == null ? 0 : (a == null ? -1 : 1);
            if (a is Guid || b is Guid)
            {
                Guid ga, gb;
                if (Guid.TryParse(a.ToString(), out ga) && Guid.TryParse(b.ToString(), out gb)) return ga.CompareTo(gb);
                return 1;
            }
            if (isNumber(a) && isNumber(b) || isNumber(a) && b is string || a is string && isNumber(b))
                return Convert.ToDouble(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b, CultureInfo.InvariantCulture));
            if (a is string || b is string) return string.Compare(a.ToString(), b.ToString(), StringComparison.Ordinal);
            if (a is IComparable && a.GetType() == b.GetType()) return ((IComparable)a).CompareTo(b);
            return Equals(a, b) ? 0 : 1;
        }

        private static object normalize(object v)
        {
            if (v is Enum) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v == null || v is string || v is Guid || v.GetType().IsPrimitive || v is decimal || v is DateTime) return v;
            return ObjectValue(v);
        }

        private static bool isNumber(object v)
        {
            return v is int || v is long || v is double || v is float || v is decimal || v is short || v is byte;
        }
    }
}
