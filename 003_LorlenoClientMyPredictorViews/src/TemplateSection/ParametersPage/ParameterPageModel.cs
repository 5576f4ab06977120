/*
 * Keeps a list of ParameterRecord wrappers in step with a template's parameter identities. The
 * constructor wraps each existing identity, and the create and remove methods change the template
 * and the list together, so the two stay matched.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage
{
    public class ParameterPageModel : BaseBusinessObject
    {
        private readonly ITemplate _template;
        private readonly IList<ParameterRecord> _ParameterRecords; 

        [LorlenoObjectCollectionValidator]
        public IEnumerable<ParameterRecord> ParameterRecords
        {
            get { return _ParameterRecords; }
        }

        public ParameterPageModel(ITemplate template)
        {
            _template = template;
            _ParameterRecords = new List<ParameterRecord>();
            // Each identity becomes one record, in the template's order. A template with no
            // identities gives an empty list.
            foreach (var parameterIdentity in _template.ParameterIdentities)
            {
                var record = new ParameterRecord(parameterIdentity);
                _ParameterRecords.Add(record);
            }
        }

        public ParameterRecord CreateParameterRecord()
        {
            // The template makes the new identity, so the record wraps an identity the template
            // already holds.
            var record = new ParameterRecord(_template.AddParameterIdentity());
            _ParameterRecords.Add(record);
            return record;
        }

        public void RemoveParameterRecord(ParameterRecord record)
        {
            // The identity is removed from the template even when the record is not in the list.
            _template.RemoveParameterIdentity(record.Root);
            _ParameterRecords.Remove(record);
        }

        public ITemplate Root { get { return _template; } }
    }
}
