// Stand-in for DevExpress.Data.Filtering.AggregateOperand: the Count() aggregate.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public class AggregateOperand : CriteriaOperator
    {
        /// <summary>
        /// Always counts; DevExpress also sums, averages and more.
        /// </summary>
        internal override object Evaluate(IList<object> objects)
        {
            return objects.Count;
        }
    }
}
