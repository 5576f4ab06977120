// Stand-in support for DevExpress.XtraBars: a bar or sub menu that holds item links and draws them.
namespace DevExpress.XtraBars
{
    internal interface IBarLinksOwner
    {
        BarManager Manager { get; }
        void RebuildLinks();
    }
}
