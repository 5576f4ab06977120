// Stand-in for DevExpress XtraEditors: the kind of an error shown beside an editor.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType
    {
        None,
        Default,
        Information,
        Warning,
        Critical
    }
}
