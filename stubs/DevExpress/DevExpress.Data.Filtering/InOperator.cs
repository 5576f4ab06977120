// Stand-in for DevExpress.Data.Filtering.InOperator: whether an operand equals one of a list.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public class InOperator : CriteriaOperator
    {
        public InOperator()
        {
            Operands = new List<CriteriaOperator>();
        }

        public CriteriaOperator LeftOperand { get; set; }

        public List<CriteriaOperator> Operands { get; private set; }

        internal override string ToDataSetWhere()
        {
            return LeftOperand.ToDataSetWhere() + " IN (" + string.Join(", ", Operands.Select(o => o.ToDataSetWhere())) + ")";
        }

        internal override object EvaluateOn(object obj)
        {
            var value = LeftOperand.EvaluateOn(obj);
            return Operands.Any(o => BinaryOperator.compare(value, o.EvaluateOn(obj)) == 0);
        }
    }
}
