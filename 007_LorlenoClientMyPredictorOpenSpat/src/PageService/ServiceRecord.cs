/*
 * Wraps a service identity for display, exposing its short and long descriptions as name and
 * description, and the identity itself as Root.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;

namespace Lorleno.Client.MyPredictor.OpenSpatial.PageService
{
    public class ServiceRecord
    {
        private IServiceIdentity _service;

        public ServiceRecord(IServiceIdentity service)
        {
            _service = service;
        }

        public string ServiceName
        {
            get { return _service.ShortDescription; }
        }

        public string Description
        {
            get { return _service.LongDescription; }
        }

        public IServiceIdentity Root
        {
            get { return _service; }
        }
    }
}
