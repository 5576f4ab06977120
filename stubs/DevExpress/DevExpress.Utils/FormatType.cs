// Stand-in for DevExpress.Utils.FormatType: the kind of a display format.

namespace DevExpress.Utils
{
    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }
}
