// Stand-in for DevExpress.Data.UnboundColumnType: the value type of a grid column not bound to a field of the rows.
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
