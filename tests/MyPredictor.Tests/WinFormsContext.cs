using System;
using System.Threading;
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
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class WinFormsContextAttribute : Attribute, ITestAction
    {
        public ActionTargets Targets => ActionTargets.Test;

        public void BeforeTest(ITest test)
        {
            SynchronizationContext.SetSynchronizationContext(null);
        }

        public void AfterTest(ITest test)
        {
        }
    }
}
