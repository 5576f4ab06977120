// Stand-in for DevExpress.XtraPrinting.PageInfo: what a page information element shows.
namespace DevExpress.XtraPrinting
{
    public enum PageInfo
    {
        None,
        Number,
        NumberOfTotal,
        DateTime,
        UserName
    }
}
