/*
 * Runs actions on thread pool threads without waiting for them, and sends any exception an action
 * throws to the supplied log instead of letting it escape the worker thread. Enqueue packs the
 * action and the log into one state object, because QueueUserWorkItem passes a single object to
 * its callback. ExecuteAction unpacks that object and runs the action.
 */
using System;
using System.Threading;
using Lorleno.Common.Logging;

namespace Lorleno.Common
{
	public static class AsyncExecuter
	{
		#region Public Methods

		public static void Enqueue(Action action, ILogAdapter log)
		{
			// Returns as soon as the item is queued. Callers get no completion signal, and queued
			// actions may run in any order or at the same time.
			ThreadPool.QueueUserWorkItem(ExecuteAction, new EnqueuedAction(action, log));
		}

		#endregion Public Methods

		#region Private Methods

		private static void ExecuteAction(object state)
		{
			var enqueuedAction = (EnqueuedAction)state;

			// Catching everything here matters because an exception left unhandled on a thread
			// pool thread ends the process. A null action also ends up here, since calling a null
			// delegate throws NullReferenceException.
			try
			{
				enqueuedAction.Action();
			}
			catch (Exception e)
			{
				// With no log, the exception is dropped silently.
				if (enqueuedAction.Log != null)
				{
					enqueuedAction.Log.WriteError("A completely unexpected error occured:{0}{1}", Environment.NewLine, e);
				}
			}
		}

		#endregion Private Methods

		#region Private Classes

		private class EnqueuedAction
		{
			#region Private Fields

			private readonly Action _action;
			private readonly ILogAdapter _log;

			#endregion Private Fields

			#region Public Constructors

			public EnqueuedAction(Action action, ILogAdapter log)
			{
				_action = action;
				_log = log;
			}

			#endregion Public Constructors

			#region Public Properties

			public Action Action
			{
				get { return _action; }
			}

			public ILogAdapter Log
			{
				get { return _log; }
			}

			#endregion Public Properties
		}

		#endregion Private Classes
	}
}
