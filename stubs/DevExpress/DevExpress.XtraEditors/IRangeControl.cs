// Stand-in for DevExpress.XtraEditors.IRangeControl: the range control as its client sees it.
namespace DevExpress.XtraEditors
{
    public interface IRangeControl
    {
        RangeControlRange SelectedRange { get; set; }
    }
}
