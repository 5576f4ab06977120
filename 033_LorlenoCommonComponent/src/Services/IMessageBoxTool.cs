/*
 * Show overloads for a message box: plain text, text with an Exception, text with reason lines, an
 * image-and-title variant, and one that carries an IButtonCommand.
 */
using Lorleno.Common.Component.DialogHelper;
using System.Collections.Generic;
using System.Drawing;

namespace Lorleno.Common.Component.Services
{
    public interface IMessageBoxTool
    {
        void Show(string msg);
        void Show(string msg, System.Exception ex);
        void Show(string msg, IEnumerable<string> reasons);
        void Show(Image type, string title, string msg, IEnumerable<string> reasons);
        void Show(string msg, IEnumerable<string> reasons, IButtonCommand command);
    }
}
