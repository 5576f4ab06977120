// Stand-in for DevExpress.Data.Filtering.GroupOperatorType: how a group joins its operands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public enum GroupOperatorType { And, Or }
}
