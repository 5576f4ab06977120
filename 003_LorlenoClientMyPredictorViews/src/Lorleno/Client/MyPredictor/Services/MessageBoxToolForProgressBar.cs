/*
 * Wraps MessageBoxTool so that every Show overload first force-closes all progress bars through
 * StaticProgressBarTool. It then forwards the same arguments unchanged, so no progress bar stays
 * open while the message is shown.
 */
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Lorleno.Common.Component;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Component.Services;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Services
{
    public class MessageBoxToolForProgressBar: IMessageBoxTool
    {
        /// <summary>
        /// One MessageBoxTool is created per wrapper and reused for every call.
        /// </summary>
        private readonly MessageBoxTool _tool;

        public MessageBoxToolForProgressBar()
        {
            _tool = new MessageBoxTool();
        }

        public void Show(string msg, Exception ex)
        {
            StaticProgressBarTool.ForceCloseAll();
            _tool.Show(msg, ex);
        }
        public void Show(string msg, IEnumerable<string> reasons)
        {
            StaticProgressBarTool.ForceCloseAll();
            _tool.Show(msg, reasons);
        }
        public void Show(string msg)
        {
            StaticProgressBarTool.ForceCloseAll();
            _tool.Show(msg);
        }

        public void Show(Image image, string title, string msg, IEnumerable<string> reasons)
        {
            StaticProgressBarTool.ForceCloseAll();
            _tool.Show(image, title, msg, reasons);
        }

        public void Show(string msg, IEnumerable<string> reasons, IButtonCommand command)
        {
            StaticProgressBarTool.ForceCloseAll();
            _tool.Show(msg, reasons, command);
        }
    }

}
