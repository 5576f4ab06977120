// Stand-in for Microsoft.Practices.CompositeUI.SmartParts.IWorkspace: a place that shows smart parts.
using System.Collections.ObjectModel;

namespace Microsoft.Practices.CompositeUI.SmartParts
{
    public interface IWorkspace
    {
        ReadOnlyCollection<object> SmartParts { get; }
        object ActiveSmartPart { get; }
        void Show(object smartPart);
        void Activate(object smartPart);
        void Hide(object smartPart);
        void Close(object smartPart);
    }
}
