// Stand-in for DevExpress.Data.UnboundColumnType: the type of the values of a column its view computes.
namespace DevExpress.Data
{
    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }
}
