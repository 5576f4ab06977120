// Stand-in for DevExpress.XtraCharts.DataFilter: keeps the data rows of a series whose column compares with a value as the condition says.
using System.Collections;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Decides one row: Equal and NotEqual compare both values' strings; other conditions use
    /// Comparer.Default, and any unlisted condition acts as LessThanOrEqual.
    /// </summary>
    public class DataFilter
    {
        public DataFilter()
        {
        }

        public DataFilter(string columnName, string dataTypeName, DataFilterCondition condition, object value)
        {
            ColumnName = columnName;
            DataTypeName = dataTypeName;
            Condition = condition;
            Value = value;
        }

        public string ColumnName { get; set; }
        public string DataTypeName { get; set; }
        public DataFilterCondition Condition { get; set; }
        public object Value { get; set; }

        public bool Accepts(object columnValue)
        {
            if (Condition == DataFilterCondition.Equal) return Equals(columnValue?.ToString(), Value?.ToString());
            if (Condition == DataFilterCondition.NotEqual) return !Equals(columnValue?.ToString(), Value?.ToString());
            var compared = Comparer.Default.Compare(columnValue, Value);
            switch (Condition)
            {
                case DataFilterCondition.GreaterThan: return compared > 0;
                case DataFilterCondition.GreaterThanOrEqual: return compared >= 0;
                case DataFilterCondition.LessThan: return compared < 0;
                default: return compared <= 0;
            }
        }
    }
}
