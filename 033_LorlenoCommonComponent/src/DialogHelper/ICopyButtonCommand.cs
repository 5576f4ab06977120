/*
 * Extends IButtonCommand with a settable CopyText string list and a second event typed
 * ButtonCopyCommandEventHandler.
 */
using System.Collections.Generic;

namespace Lorleno.Common.Component.DialogHelper
{
    public interface ICopyButtonCommand: IButtonCommand
    {
        List<string> CopyText { get; set; }
        
        event ButtonCopyCommandEventHandler OnCopyButtonClicked;
    }
}
