/*
 * Static shortcuts that fetch the IMessageBoxTool service from MainContainer and pass each
 * overload's arguments straight to the matching Show call. MainContainerSettings.Setup registers
 * the MessageBoxTool that these calls use. The service is looked up again on every call.
 */
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.Services;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Lorleno.Common.Component
{
    public sealed class GlobalMessageBox
    {
        public static void Show(string msg)
        {
            MainContainer.Instance.Services.Get<IMessageBoxTool>().Show(msg);
        }

        public static void Show(string msg, Exception ex)
        {
            MainContainer.Instance.Services.Get<IMessageBoxTool>().Show(msg, ex);
        }

        public static void Show(string msg, IEnumerable<string> reasons)
        {
            MainContainer.Instance.Services.Get<IMessageBoxTool>().Show(msg, reasons);
        }

        public static void Show(string msg, IEnumerable<string> reasons, IButtonCommand extraButton)
        {
            MainContainer.Instance.Services.Get<IMessageBoxTool>().Show(msg, reasons, extraButton);
        }

        public static void Show(Image image, string title, string msg, IEnumerable<string> reasons = null)
        {
            MainContainer.Instance.Services.Get<IMessageBoxTool>().Show(image, title, msg, reasons);
        }
    }
}
