/*
 * Builds an editable selection of a template's service identities for an OCI component and writes
 * the edits back. Both constructors create one record per template service identity, unchecked by
 * default. The component overload also copies the component's descriptions, labels and SI method
 * into a ServiceEditorModel, and checks each record whose Oid the component already holds. Save
 * copies those ServiceModel fields back and reconciles the component's service records with the
 * checked flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage.ServiceEditor;
using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage.TreatmentFilterEditor;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage.OciEditor
{
    [HasSelfValidation]
    public class OciEditorModel : BaseBusinessObject
    {


        private readonly IList<OciEditorRecord> _records;

        public ServiceEditorModel ServiceModel;
        public OciEditorModel(ITemplate template)
        {
            ServiceModel = new ServiceEditorModel();
            _records = new List<OciEditorRecord>();
            foreach (var identity in template.ServiceIdentities)
            {
                var record = new OciEditorRecord(identity);
                _records.Add(record);
            }
        }
        public OciEditorModel(ITemplate template, IOciComponent component)
        {
            ServiceModel = new ServiceEditorModel();

            // DefaultOSIRecord is set only for a short description equal to "OSI" in any letter
            // case; a null or empty one leaves it unset.
            if (!string.IsNullOrEmpty(component.ShortDescription) && component.ShortDescription.Equals("OSI", StringComparison.InvariantCultureIgnoreCase))
            {
                ServiceModel.DefaultOSIRecord = true;
            }

            ServiceModel.ShortDescription = component.ShortDescription;
            ServiceModel.LongDescription = component.LongDescription;
            ServiceModel.SetLabels(component.Labels);
            ServiceModel.SIMethod = component.SiMethod;


            _records = new List<OciEditorRecord>();
            // ToDictionary throws if two component service records share an Oid.
            var dictionary = component.OciServiceRecords.ToDictionary(o => o.Identity.Oid, o => o);
            foreach (var identity in template.ServiceIdentities)
            {
                var record = new OciEditorRecord(identity);
                _records.Add(record);
                // Component records whose Oid matches no template identity are ignored here, so no
                // record represents them.
                if (dictionary.ContainsKey(identity.Oid))
                {
                    record.IsChecked = true;
                }
            }
        }

        public IEnumerable<OciEditorRecord> GetCheckedRecords()
        {
            // ToArray takes a snapshot, so toggling IsChecked afterwards does not change an
            // already returned sequence.
            return _records.Where(o => o.IsChecked).ToArray();
        }

        public IEnumerable<OciEditorRecord> GetUncheckedRecords()
        {
            return _records.Where(o => !o.IsChecked).ToArray();
        }

        public void Save(IOciComponent component)
        {
            component.ShortDescription = ServiceModel.ShortDescription;
            component.LongDescription = ServiceModel.LongDescription;
            // Labels are rebuilt from the Scalings label values in their current order, replacing
            // the previous array.
            component.Labels = ServiceModel.Scalings.Select(s => s.LabelValue).ToArray();
            component.SiMethod = ServiceModel.SIMethod;



            // The dictionary is updated on each add and remove, so a repeated Oid in the records
            // is added or removed once. Example: the component holds A and B, and the records are
            // A checked, B unchecked and C checked; B is removed, C is added and A is left as it
            // is.
            var dictionary = component.OciServiceRecords.ToDictionary(o => o.Identity.Oid, o => o);
            foreach (var record in _records)
            {
                var id = record.Root.Oid;
                if (record.IsChecked)
                {
                    if (!dictionary.ContainsKey(id))
                    {
                        var ociServiceRecord = component.AddOciServiceRecord(record.Root);
                        dictionary.Add(id, ociServiceRecord);
                    }
                }
                else
                {
                    if (dictionary.ContainsKey(id))
                    {
                        var ociServiceRecord = dictionary[id];
                        component.RemoveOciServiceRecord(ociServiceRecord);
                        dictionary.Remove(id);
                    }
                }
            }
        }

        public struct Properties
        {
            public const string ShortDescription = "ShortDescription";
        }
    }

    /// <summary>
    /// Wraps one service identity, reading name, description and hierarchy from it, and adds a
    /// selection flag that starts false.
    /// </summary>
    public class OciEditorRecord
    {
        private readonly IServiceIdentity _identity;
        public OciEditorRecord(IServiceIdentity identity)
        {
            _identity = identity;
            IsChecked = false;
        }
        public bool IsChecked { get; set; }
        public string Name { get { return _identity.ShortDescription; } }
        public string Description { get { return _identity.LongDescription; } }
        public IServiceIdentity Root { get { return _identity; } }
        public int Hierarchy { get { return _identity.Hierarchy; } }
    }
}
