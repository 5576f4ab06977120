/*
 * Generic presenter base that keeps a work item, a main container and a view of type T. SetView
 * stores the view and then runs the OnViewSet hook, and Dispose runs the OnCloseView hook.
 * HasEnvironmentalParamLicense stays false until ReadLicenceFeatures is called.
 */
using Lorleno.Client.MyPredictor.Component.Services;
using Microsoft.Practices.CompositeUI;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Component.Sections
{
    public class BasePresenter<T> : System.IDisposable
    {
        protected T View;
        protected readonly WorkItem WorkItem;
        protected readonly MainContainer MainContainer;

        public bool HasEnvironmentalParamLicense { get; private set; }

        public BasePresenter(WorkItem workItem, MainContainer container)
        {
            WorkItem = workItem;
            MainContainer = container;
        }

        public void SetView(T view)
        {
            View = view;
            // The hook runs after View is assigned, so overrides can already use the view.
            OnViewSet();
        }

        protected virtual void OnViewSet()
        {
        }

        protected virtual void OnCloseView()
        {
        }

        public void Dispose()
        {
            OnCloseView();
        }

        protected void ReadLicenceFeatures()
        {
            // The license reader is looked up in the work item's services on every call, so the
            // flag reflects the reader at call time.
            var license = WorkItem.Services.Get<ILicenseReader>();
            HasEnvironmentalParamLicense = license.EnvironmentalParamEnabled();
        }
    }
}
