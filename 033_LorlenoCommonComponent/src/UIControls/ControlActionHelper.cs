/*
 * Runs an action on the thread that owns a control when the caller is on another thread. It
 * returns whether it did so.
 */
using System;
using System.Windows.Forms;

namespace Lorleno.Common.Component.UIControls
{
    /// <summary>
    /// 控件活动状态辅助类.
    /// 使跨线程访问控件时，可以避免线程异常.
    /// </summary>
    public class ControlActionHelper
    {
        /// <summary>
        /// 跨线程访问控件时，避免线程异常.
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="action">控件操作.</param>
        /// <returns>是否跨线程.</returns>
        public static bool ControlInvokeRequired(Control control, Action action)
        {
            if (control == null)
            {
                // With no control, the action is not run and the caller gets false.
                return false;
            }

            if (control.InvokeRequired)
            {
                // Invoke blocks until the action has finished on the owner thread.
                control.Invoke(new MethodInvoker(() =>
                {
                    action();
                }));
            }
            else
            {
                // On the owner thread the action is not run here. False tells the caller to run it
                // directly.
                return false;
            }

            return true;
        }
    }
}
