// Stand-in for DevExpress.Data.Filtering.OperandProperty: a property of the object a criterion is evaluated on.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }

        public OperandProperty(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; set; }

        internal override string ToDataSetWhere()
        {
            return "[" + PropertyName.Replace("\\", "\\\\").Replace("]", "\\]") + "]";
        }

        internal override object EvaluateOn(object obj)
        {
            object current = obj;
            foreach (var part in PropertyName.Split('.'))
            {
                if (current == null) return null;
                current = MemberValue(current, part);
            }
            return current;
        }
    }
}
