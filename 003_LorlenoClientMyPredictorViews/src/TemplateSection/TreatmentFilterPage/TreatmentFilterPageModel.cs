/*
 * Keeps a bindable list of type records in step with a template's type identities: the constructor
 * wraps the template's existing identities in order, and each add or remove goes to the template
 * first and then to the list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage
{
    public class TreatmentFilterPageModel : BaseBusinessObject
    {
        private readonly ITemplate _template;
        /// <summary>
        /// BindingList raises ListChanged on Add and Remove, so views bound to TypeRecords see each
        /// change.
        /// </summary>
        private readonly BindingList<TypeRecord> _typeRecords;

        [LorlenoObjectCollectionValidator]
        public BindingList<TypeRecord> TypeRecords
        {
            get { return this._typeRecords; }
        }
        

        #region CTR

        public TreatmentFilterPageModel(ITemplate template)
        {
            _template = template;
            _typeRecords = new BindingList<TypeRecord>();
            foreach (var identity in _template.TypeIdentities)
            {
                _typeRecords.Add(new TypeRecord(identity));
            }
        }

        #endregion


        #region Public

        public TypeRecord CreateTypeRecord()
        {
            // The template creates the new identity; the presenter then fills the returned record
            // through ApplyChanges.
            var id = _template.AddTypeIdentity();
            var valueWrapper = new TypeRecord(id);
            _typeRecords.Add(valueWrapper);

            return valueWrapper;
        }

        public void RemoveTypeRecord(TypeRecord record)
        {
            _template.RemoveTypeIdentity(record.Root);
            _typeRecords.Remove(record);
        }

        #endregion
    }
}
