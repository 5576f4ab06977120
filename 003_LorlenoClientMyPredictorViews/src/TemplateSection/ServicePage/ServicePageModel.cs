/*
 * Presents a template's service identities and life-cycle variations to the service page as two
 * bindable lists of wrapper records. Each create and remove call changes both the template and the
 * matching list. A service's WeightPercent is derived from all services' Weight values. The
 * percentages are recomputed whenever a service is added or removed, or whenever a record reports
 * a Weight change.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Common.Helper;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage
{
    public class ServicePageModel : BaseBusinessObject
    {
        private readonly ITemplate _template;
        /// <summary>
        /// Each entry has service_PropertyChanged attached when it is created, so that weight edits
        /// reach RecalculateRates.
        /// </summary>
        private readonly BindingList<ServiceRecord> _serviceRecords;
        private readonly BindingList<VariationRecord> _variationRecords;

        [LorlenoObjectCollectionValidator()]
        public BindingList<ServiceRecord> ServiceRecords { get { return _serviceRecords; } }
        [LorlenoObjectCollectionValidator()]
        public BindingList<VariationRecord> VariationRecords { get { return _variationRecords; } }

        public ServicePageModel(ITemplate template)
        {
            _template = template;
            _variationRecords = new BindingList<VariationRecord>();
            _serviceRecords = new BindingList<ServiceRecord>();

            // The initial records are added before ListChanged is hooked, so loading does not
            // recompute once per item. The single RecalculateRates call at the end covers them.
            foreach (var identity in _template.ServiceIdentities)
            {
                var record = new ServiceRecord(identity);
                record.PropertyChanged += service_PropertyChanged;
                _serviceRecords.Add(record);
            }

            foreach (var identity in _template.LifeCycleVariations)
            {
                _variationRecords.Add(new VariationRecord(identity));
            }

            _serviceRecords.ListChanged += serviceRecords_ListChanged;
            RecalculateRates();
        }

        private void serviceRecords_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Other change types, such as ItemChanged, are ignored here. Weight edits arrive
            // through service_PropertyChanged instead.
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted)
            {
                RecalculateRates();
            }
        }

        private void service_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Weight") RecalculateRates();
        }

        public ServiceRecord CreateServiceRecord()
        {
            var item = new ServiceRecord(_template.AddServiceIdentity());
            item.PropertyChanged += service_PropertyChanged;

            _serviceRecords.Add(item);

            return item;
        }


        /// <summary>
        /// Removing the record from the list raises ItemDeleted, which recomputes the percentages
        /// of the remaining services.
        /// </summary>
        public void RemoveServiceRecord(ServiceRecord record)
        {
            _template.RemoveServiceIdentity(record.Root);
            _serviceRecords.Remove(record);
        }

        public VariationRecord CreateVariationRecord()
        {
            var item = new VariationRecord(_template.AddLifeCycleVariation());
            _variationRecords.Add(item);

            return item;
        }

        /// <summary>
        /// Adds the new record to the list the caller supplies instead of VariationRecords, so it
        /// does not appear in the bound list through this call. The variation is still added to the
        /// template.
        /// </summary>
        public VariationRecord CreatePasteVariationRecord(List<VariationRecord> variations)
        {
            var item = new VariationRecord(_template.AddLifeCycleVariation());
            variations.Add(item);

            return item;
        }

        public void RemoveVariationRecord(VariationRecord record)
        {
            _template.RemoveLifeCycleVariation(record.Root);
            _variationRecords.Remove(record);
        }

        /// <summary>
        /// Passes each service's Weight to LargestRemainderMethodHelper, keyed by the identity's
        /// Oid string. It then writes each returned value back to the record with the same key.
        /// ToDictionary throws if two services share an Oid, and the indexer throws if the helper
        /// returns a key that is not in the list.
        /// </summary>
        public void RecalculateRates()
        {
            var results = LargestRemainderMethodHelper.GetResult(_serviceRecords.ToDictionary(o => o.Root.Oid.ToString(), p => p.Weight));
            var lookup = _serviceRecords.ToDictionary(o => o.Root.Oid.ToString());
            foreach (var kv in results)
            {
                lookup[kv.Key].WeightPercent = kv.Value;
            }
        }
    }
}
