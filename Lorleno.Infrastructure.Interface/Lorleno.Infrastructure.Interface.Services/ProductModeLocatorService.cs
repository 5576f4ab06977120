using Lorleno.Infrastructure.Interface.Constants;

namespace Lorleno.Infrastructure.Interface.Services
{
    /// <summary>
    /// Holds the product mode for the presenters of a WorkItem; the module controller sets it from the licence.
    /// </summary>
    public class ProductModeLocatorService
    {
        public ProductMode ProductMode { get; private set; }

        public void Init(ProductMode productMode)
        {
            ProductMode = productMode;
        }
    }
}
