using System;
using Lorleno.Infrastructure.Interface.Constants;
using Lorleno.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;

namespace Lorleno.Infrastructure.Interface
{
    /// <summary>
    /// Base of the presenters. The WorkItem is injected when the presenter is built; setting the view
    /// runs OnViewSet, so view-dependent setup can use both.
    /// </summary>
    public abstract class Presenter<TView> : IDisposable
    {
        private TView _view;

        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        public TView View
        {
            get { return _view; }
            set
            {
                _view = value;
                OnViewSet();
            }
        }

        /// <summary>
        /// The product mode the licence gave, kept by the ProductModeLocatorService of the WorkItem chain.
        /// </summary>
        public ProductMode ProductMode
        {
            get { return WorkItem.Services.Get<ProductModeLocatorService>(true).ProductMode; }
        }

        protected virtual void OnViewSet()
        {
        }

        public virtual void OnViewReady()
        {
        }

        public virtual void OnCloseView()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Takes the presenter out of its WorkItem, which ends its event subscriptions and command handlers.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && WorkItem != null)
            {
                WorkItem.Items.Remove(this);
            }
        }
    }
}
