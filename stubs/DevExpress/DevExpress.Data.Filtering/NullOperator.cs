// Stand-in for DevExpress.Data.Filtering.NullOperator: whether an operand has no value.
using System;

namespace DevExpress.Data.Filtering
{
    public class NullOperator : UnaryOperator
    {
        public NullOperator() { }

        public NullOperator(string propertyName) : base(new OperandProperty(propertyName)) { }

        internal override string ToDataSetWhere()
        {
            return Operand.ToDataSetWhere() + " IS NULL";
        }

        internal override object EvaluateOn(object obj)
        {
            var value = Operand.EvaluateOn(obj);
            return value == null || value is DBNull;
        }
    }
}
