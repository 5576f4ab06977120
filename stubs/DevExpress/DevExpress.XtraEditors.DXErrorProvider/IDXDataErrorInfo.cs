// Stand-in for DevExpress XtraEditors: a data object that reports its own errors to bound editors and grids.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public interface IDXDataErrorInfo
    {
        void GetPropertyError(string propertyName, ErrorInfo info);

        void GetError(ErrorInfo info);
    }
}
