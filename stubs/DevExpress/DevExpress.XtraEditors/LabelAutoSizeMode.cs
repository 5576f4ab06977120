// Stand-in for DevExpress.XtraEditors.LabelAutoSizeMode: in which direction a label grows with its text.
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }
}
