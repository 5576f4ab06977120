// Stand-in for Microsoft.Practices.CompositeUI.Utility.DataEventArgs<TData>: event arguments carrying one value.
using System;

namespace Microsoft.Practices.CompositeUI.Utility
{
    public class DataEventArgs<TData> : EventArgs
    {
        public DataEventArgs(TData data)
        {
            Data = data;
        }

        public TData Data { get; private set; }
    }
}
