/*
 * Declares a delegate that takes a string list and returns a bool; ICopyButtonCommand's copy event
 * has this type.
 */
using System.Collections.Generic;

namespace Lorleno.Common.Component.DialogHelper
{
    public delegate bool ButtonCopyCommandEventHandler(List<string> args);
}
