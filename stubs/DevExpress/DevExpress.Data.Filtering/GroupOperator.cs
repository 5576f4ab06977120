// Stand-in for DevExpress.Data.Filtering.GroupOperator: operands joined by And or Or.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator() : this(GroupOperatorType.And) { }

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands = new List<CriteriaOperator>(operands);
        }

        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; private set; }

        internal override bool Fit(object obj)
        {
            var operands = Operands.Where(o => !ReferenceEquals(o, null));
            return OperatorType == GroupOperatorType.And ? operands.All(o => o.Fit(obj)) : operands.Any(o => o.Fit(obj));
        }

        internal override string ToDataSetWhere()
        {
            var parts = Operands.Where(o => !ReferenceEquals(o, null)).Select(o => "(" + o.ToDataSetWhere() + ")").ToList();
            return string.Join(OperatorType == GroupOperatorType.And ? " AND " : " OR ", parts);
        }

        internal override object EvaluateOn(object obj)
        {
            return Fit(obj);
        }
    }
}
