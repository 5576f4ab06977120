/*
 * DPI helpers that scale DevExpress layout items and WinForms controls. GetDpi reads a control's
 * DPI and stores it in a static cache. GetLazyDpi returns that cache and reads it only the first
 * time. The two Set methods change sizes only when the DPI is exactly 120, using the ratio to the
 * 96 DPI base.
 */
using DevExpress.XtraLayout;
using System.Drawing;
using System.Windows.Forms;

namespace Lorleno.Common.Component
{
    public static class DpiHelper
    {
        /// <summary>
        /// -1 means "not read yet". The cache is shared by every control and every caller.
        /// </summary>
        static int _dpi = -1;
        /// <summary>
        /// Always reads the control's horizontal DPI again and overwrites the cache. A control whose
        /// window is not made yet is read through the screen, so that reading its DPI does not make
        /// its window (under Mono that loads the control before its presenter is set).
        /// </summary>
        public static int GetDpi(Control control)
        {
            using (var g = control.IsHandleCreated ? control.CreateGraphics() : Graphics.FromHwnd(System.IntPtr.Zero))
            {
                _dpi = (int)g.DpiX;
                return _dpi;
            }
        }

        public static int GetLazyDpi(Control control)
        {
            // Only the first call reads a DPI. Later calls return the cached value whatever
            // control is passed, unless GetDpi has overwritten it since.
            if (_dpi < 0)
            {
                _dpi = GetDpi(control);
            }
            return _dpi;
        }

        public static double GetScaleRate(int dpi)
        {
            return dpi / 96.0;
        }

        public static bool IsNeedScale(int dpi)
        {
            // Only 120 DPI triggers scaling. At 96, 144 or any other value, both Set methods
            // return without change.
            return dpi == 120;
        }

        public static void SetLayoutControlItemDpi(LayoutControlItem item, int dpi, bool isChangeWidth = true, bool isChangeHeight = true)
        {
            if (!IsNeedScale(dpi))
            {
                return;
            }
            // At 120 DPI the scale is 1.25. A MaxSize of 200×30 becomes 250×37, because the cast
            // truncates 37.5. MinSize is scaled the same way. A dimension whose flag is false
            // keeps its old value.
            var scale = GetScaleRate(dpi);
            var width = item.MaxSize.Width;
            var height = item.MaxSize.Height;
            var minWidth = item.MinSize.Width;
            var minHeight = item.MinSize.Height;
            if (isChangeWidth)
            {
                width = (int)(width * scale);
                minWidth = (int)(minWidth * scale);
            }
            if (isChangeHeight)
            {
                height = (int)(height * scale);
                minHeight = (int)(minHeight * scale);
            }
            item.MaxSize = new Size(width, height);
            item.MinSize = new Size(minWidth, minHeight);
        }

        public static void SetControlDpi(Control control, int dpi, bool isChangeWidth = true, bool isChangeHeight = true)
        {
            if (!IsNeedScale(dpi))
            {
                return;
            }

            var scale = GetScaleRate(dpi);
            var width = control.Width;
            var height = control.Height;
            if (isChangeWidth)
            {
                width = (int)(width * scale);
            }
            if (isChangeHeight)
            {
                height = (int)(height * scale);
            }
            control.Width = width;
            control.Height = height;
        }
    }
}
