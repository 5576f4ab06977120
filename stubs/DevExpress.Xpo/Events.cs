// Stand-in for the DevExpress XPO event types.
using System;

namespace DevExpress.Xpo
{
    public enum ObjectChangeReason { Reset, PropertyChanged, Delete, Saved, Loaded }

    public delegate void ObjectChangeEventHandler(object sender, ObjectChangeEventArgs e);

    public class ObjectChangeEventArgs : EventArgs
    {
        public ObjectChangeEventArgs(ObjectChangeReason reason, string propertyName, object oldValue, object newValue)
        {
            Reason = reason;
            PropertyName = propertyName;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public ObjectChangeReason Reason { get; private set; }
        public string PropertyName { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }

    public delegate void SessionManipulationEventHandler(object sender, SessionManipulationEventArgs e);

    public class SessionManipulationEventArgs : EventArgs
    {
        public SessionManipulationEventArgs(Session session) { Session = session; }
        public Session Session { get; private set; }
    }
}
