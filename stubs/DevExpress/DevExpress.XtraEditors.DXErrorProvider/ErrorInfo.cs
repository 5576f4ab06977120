// Stand-in for DevExpress XtraEditors: the error text and kind a data object reports for a property.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class ErrorInfo
    {
        public ErrorInfo()
        {
            ErrorText = string.Empty;
            ErrorType = ErrorType.None;
        }

        public string ErrorText { get; set; }

        public ErrorType ErrorType { get; set; }
    }
}
