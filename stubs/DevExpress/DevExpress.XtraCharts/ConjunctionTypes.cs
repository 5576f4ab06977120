// Stand-in for DevExpress.XtraCharts.ConjunctionTypes: whether all data filters or any one of them must accept a row.

namespace DevExpress.XtraCharts
{
    public enum ConjunctionTypes
    {
        And,
        Or
    }
}
