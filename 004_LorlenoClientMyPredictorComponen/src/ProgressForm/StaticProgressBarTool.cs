/*
 * Shows one shared progress window and disables the optional parent form while it is up; the
 * static pending flag makes later Show calls do nothing until Close runs, and instances forward to
 * the same static members so disposing one closes the window.
 */
using System;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Component.ProgressForm
{
    public class StaticProgressBarTool : IDisposable
    {
        public static bool IsPending { get; set; }

        private static Form _parentForm;
        private static readonly StaticProgressForm Form;
        static StaticProgressBarTool()
        {
            Form = new StaticProgressForm();
            IsPending = false;
        }

        public static void SetParentForm(Form parent)
        {
            _parentForm = parent;
        }

        public static void Show(string content)
        {
            // A second Show while pending returns early, so its content never replaces the current
            // label.
            if (IsPending) return;
            IsPending = true;
            if (_parentForm != null)
            {
                _parentForm.Enabled = false;
            }
            Form.SetLabel(content);
            Form.Show();
            Form.DoRefresh();
        }


        public static void Close()
        {
            Form.Hide();
            if (_parentForm != null)
            {
                _parentForm.Enabled = true;
            }
            // Close clears the flag even if nothing was shown.
            IsPending = false;
        }

        public static void ForceCloseAll()
        {
            Close();
        }
        public void ShowBar(string content)
        {
            Show(content);
        }
      

        #region Implementation of IDisposable

        /// <summary>
        /// Lets a using block call Close on exit.
        /// </summary>
        public void Dispose()
        {
            Close();
        }

        #endregion
    }
}
