/*
 * Declares a template-owned component that holds weighted service records, a service index method
 * and labels. Records are created from a service identity through the Add method and removed one
 * at a time.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Common;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface IOciComponent : IBaseObject, ISupportValidation
    {
        ITemplate Parent { get; }
        ServiceIndexMethod SiMethod { get; set; }

        IEnumerable<IOciServiceRecord> OciServiceRecords { get; }

        IOciServiceRecord AddOciServiceRecord(IServiceIdentity identity);

        void RemoveOciServiceRecord(IOciServiceRecord item);

        string[] Labels { get; set; }
    }
}
