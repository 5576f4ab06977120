// Stand-in for Microsoft.Practices.CompositeUI.Commands.Command: runs its handlers when executed; invokers are
// UI objects whose event (e.g. "ItemClick") executes it while it is enabled, and whose Enabled follows its status.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Microsoft.Practices.CompositeUI.Commands
{
    public class Command
    {
        private readonly List<KeyValuePair<object, EventHandler>> handlers = new List<KeyValuePair<object, EventHandler>>();
        private readonly List<Invoker> invokers = new List<Invoker>();
        private CommandStatus status = CommandStatus.Enabled;

        public Command(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public event EventHandler ExecuteAction
        {
            add { handlers.Add(new KeyValuePair<object, EventHandler>(value.Target, value)); }
            remove { handlers.RemoveAll(h => h.Value == value); }
        }

        public event EventHandler Changed;

        public CommandStatus Status
        {
            get { return status; }
            set
            {
                if (status == value) return;
                status = value;
                foreach (Invoker invoker in invokers) invoker.ApplyStatus(status);
                if (Changed != null) Changed(this, EventArgs.Empty);
            }
        }

        public void Execute()
        {
            foreach (var handler in handlers.ToList())
            {
                handler.Value(this, EventArgs.Empty);
            }
        }

        internal void AddHandler(object target, MethodInfo method)
        {
            handlers.Add(new KeyValuePair<object, EventHandler>(target, (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), target, method)));
        }

        internal void RemoveHandler(object target)
        {
            handlers.RemoveAll(h => ReferenceEquals(h.Key, target));
        }

        public void AddInvoker(object invoker, string eventName)
        {
            EventInfo eventInfo = invoker.GetType().GetEvent(eventName);
            if (eventInfo == null)
                throw new ArgumentException("The invoker " + invoker.GetType().FullName + " has no event " + eventName + ".");
            ParameterExpression[] parameters = eventInfo.EventHandlerType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Delegate handler = Expression.Lambda(eventInfo.EventHandlerType,
                Expression.Call(Expression.Constant(this), typeof(Command).GetMethod(nameof(OnInvokerEvent), BindingFlags.Instance | BindingFlags.NonPublic)),
                parameters).Compile();
            eventInfo.AddEventHandler(invoker, handler);
            Invoker entry = new Invoker { Target = invoker, Event = eventInfo, Handler = handler };
            invokers.Add(entry);
            entry.ApplyStatus(status);
        }

        public void RemoveInvoker(object invoker, string eventName)
        {
            foreach (Invoker entry in invokers.Where(i => ReferenceEquals(i.Target, invoker) && i.Event.Name == eventName).ToList())
            {
                entry.Event.RemoveEventHandler(invoker, entry.Handler);
                invokers.Remove(entry);
            }
        }

        private void OnInvokerEvent()
        {
            if (status == CommandStatus.Enabled) Execute();
        }

        private class Invoker
        {
            public object Target;
            public EventInfo Event;
            public Delegate Handler;

            /// <summary>
            /// Only Enabled is set, so Disabled and Unavailable look the same here, whereas CAB's
            /// command adapters also hide an invoker whose command is Unavailable.
            /// </summary>
            public void ApplyStatus(CommandStatus status)
            {
                PropertyInfo enabled = Target.GetType().GetProperty("Enabled", typeof(bool));
                if (enabled != null && enabled.CanWrite) enabled.SetValue(Target, status == CommandStatus.Enabled, null);
            }
        }
    }
}
