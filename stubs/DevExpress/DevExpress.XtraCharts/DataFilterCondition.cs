// Stand-in for DevExpress.XtraCharts.DataFilterCondition: how a data filter compares a column with its value.

namespace DevExpress.XtraCharts
{
    public enum DataFilterCondition
    {
        Equal,
        NotEqual,
        GreaterThan,
        GreaterThanOrEqual,
        LessThan,
        LessThanOrEqual
    }
}
