// Stand-in for InoSoft.Tools.Data.SqlXmlAttribute: marks a property that the data layer stores as
// one XML column rather than as plain columns.
using System;

namespace InoSoft.Tools.Data
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SqlXmlAttribute : Attribute
    {
    }
}
