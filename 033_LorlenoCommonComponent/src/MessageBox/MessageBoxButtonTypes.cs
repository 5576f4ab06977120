using System;

namespace Lorleno.Common.Component.MessageBox
{
    /// <summary>
    /// Flags, so button sets combine by bitwise OR; None (0) means no buttons.
    /// </summary>
    [Flags]
    public enum MessageBoxButtonTypes : int
    {
        None = 0,
        OK = 1,
        Yes = 2,
        No = 4,
        Cancel = 8,
        Close = 16,
        Ok = OK,
        OKCancel = OK | Cancel,
        OkCancel = OKCancel,
        YesNo = Yes | No,
        YesNoCancel = Yes | No | Cancel,
        /// <summary>
        /// A question that has a No button beside Yes; ReturnNo is its No answer.
        /// </summary>
        HasNoButton = YesNo,
        ReturnNo = No
    }
}
