using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Lorleno.Common.Component.DialogHelper;
using NUnit.Framework;
using NUnit.Framework.Interfaces;

// One thread runs the views, as in the program: a form made on one thread (the progress bar's
// shared form) cannot be shown from another.
[assembly: Apartment(ApartmentState.STA)]
[assembly: MyPredictor.Tests.WinFormsContext]

namespace MyPredictor.Tests
{
    /// <summary>
    /// The program runs its views on a thread that pumps WinForms messages, so a task's worker
    /// reports its completion back into the progress form's modal loop on that thread. NUnit's
    /// worker threads may carry the context another test installed for another thread, and a task
    /// then waits for ever; each test starts without one, and the first control it creates installs
    /// its own thread's, as on the program's UI thread.
    /// A modal dialog that no one answers (the innermost one, unchanged for some seconds, a task's
    /// progress form aside) is closed, and the test fails naming it, instead of waiting for ever;
    /// after the first, any further one is closed at once.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class WinFormsContextAttribute : Attribute, ITestAction
    {
        private static readonly TimeSpan Patience = TimeSpan.FromSeconds(10);
        private System.Windows.Forms.Timer _watch;
        private readonly List<string> _closed = new List<string>();

        public ActionTargets Targets => ActionTargets.Test;

        public void BeforeTest(ITest test)
        {
            SynchronizationContext.SetSynchronizationContext(null);
            _closed.Clear();
            Form waiting = null, tried = null;
            var since = DateTime.Now;
            _watch = new System.Windows.Forms.Timer { Interval = 250 };
            _watch.Tick += (s, e) =>
            {
                var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !(f is Lorleno.Common.Component.ProgressForm.ProgressForm));
                if (top != waiting)
                {
                    waiting = top;
                    since = DateTime.Now;
                }
                if (top == null || (_closed.Count == 0 && DateTime.Now - since < Patience)) return;
                // A form that refused to close is disposed.
                if (top == tried)
                {
                    top.Dispose();
                    return;
                }
                tried = top;
                _closed.Add("\"" + top.Text + "\": " + string.Join(" ", Views.McdmTests.all(top).Where(c => c is Label || c is TextBoxBase).Select(c => c.Text)));
                if (top is XtraDialogForm) ((XtraDialogForm)top).ForceToClose();
                else top.Close();
            };
            _watch.Start();
        }

        public void AfterTest(ITest test)
        {
            _watch.Dispose();
            if (_closed.Count > 0)
                throw new AssertionException("Closed a dialog no one answered: " + string.Join("; ", _closed) + Environment.NewLine + TestContext.CurrentContext.Result.Message);
        }
    }
}
