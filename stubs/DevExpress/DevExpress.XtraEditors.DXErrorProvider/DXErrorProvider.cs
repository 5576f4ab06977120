// Stand-in for DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider: the icons errors are shown with.
using System.Drawing;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider
    {
        /// <summary>The system icon of the error type, as a 16 by 16 image.</summary>
        public static Image GetErrorIconInternal(ErrorType errorType)
        {
            var icon = errorType == ErrorType.Critical ? SystemIcons.Error
                : errorType == ErrorType.Warning ? SystemIcons.Warning : SystemIcons.Information;
            return new Bitmap(icon.ToBitmap(), 16, 16);
        }
    }
}
