// Stand-in for DevExpress.XtraEditors.DXErrorProvider.ErrorType: how serious a shown message is.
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
