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

        internal override object EvaluateOn(object obj)
        {
            return Value;
        }
    }
}
