// Stand-in for DevExpress.Data.Filtering.UnaryOperator: the negation of a criterion.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator() { }

        public UnaryOperator(CriteriaOperator operand)
        {
            Operand = operand;
        }

        public CriteriaOperator Operand { get; set; }

        internal override string ToDataSetWhere()
        {
            return "NOT (" + Operand.ToDataSetWhere() + ")";
        }

        /// <summary>
        /// Always negates the operand, unlike DevExpress, whose UnaryOperatorType also allows
        /// Minus, Plus, BitwiseNot or IsNull.
        /// </summary>
        internal override object EvaluateOn(object obj)
        {
            return !Operand.Fit(obj);
        }
    }
}
