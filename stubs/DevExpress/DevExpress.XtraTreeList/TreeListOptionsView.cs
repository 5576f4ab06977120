// Stand-in for DevExpress.XtraTreeList.TreeListOptionsView: what a tree list draws.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
    }
}
