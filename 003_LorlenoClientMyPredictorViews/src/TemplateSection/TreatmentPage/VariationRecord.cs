/*
 * Presents one IVariation as a bindable record whose Name mirrors the variation's UniqueName and
 * is validated for uniqueness among its parent's unit cost variations. It listens to the
 * identity's PropertyChanged and re-raises a UniqueName change as a Name change. Validation is
 * opt-in: ApplyChanges writes the new name and arms a one-shot check, and CheckName compares names
 * case-insensitively while skipping the record's own Oid.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage
{
    [HasSelfValidation]
    public class VariationRecord : BaseBusinessObject
    {
        private readonly IVariation _identity;

        /// <summary>
        /// _validate arms the next CheckName run and is cleared by that run. _hasError is set when
        /// a duplicate is found and is never cleared in this class, so once it is set every later
        /// run checks the name.
        /// </summary>
        private bool _validate;
        private bool _hasError;

        #region Constructor & Destructor

        public VariationRecord(IVariation identity)
        {
            _identity = identity;
            _identity.PropertyChanged += identityPropertyChanged;

            _validate = false;
            _hasError = false;
        }

        ~VariationRecord()
        {
            if (_identity != null)
            {
                _identity.PropertyChanged -= identityPropertyChanged;
            }
        }

        #endregion

        private void identityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var notifyName = (string) null;
            var propertyName = e.PropertyName;

            switch (propertyName)
            {
                case "UniqueName":
                    notifyName = "Name";
                    break;
            }

            if (!string.IsNullOrEmpty(notifyName))
                FirePropertyChanged(notifyName);
        }

        #region Property & Method

        public string Name => _identity.UniqueName;

        public Guid Oid => _identity.Oid;

        public IVariation Root => _identity;


        public struct Properties
        {
            public const string Name = "Name";
        }

        #endregion

        #region Validation Method

        [SelfValidation(Ruleset = "Name")]
        protected void CheckName(ValidationResults results)
        {
            if (!_validate && !_hasError)
            {
                return;
            }

            // This is a case-insensitive match on another variation: with "Labour" here and
            // "labour" on a variation with a different Oid, the results get an error for Name.
            if (
                _identity.Parent.UnitCostVariations.Any(
                    o =>
                    o.UniqueName?.ToLower() == _identity?.UniqueName.ToLower() &&
                    o.Oid != _identity.Oid))
            {
                results.AddResult(new ValidationResult("Unit Cost Variation Name must be unique.", this, "Name",
                    String.Empty, null, null));

                _hasError = true;
            }

            _validate = false;
        }

        #endregion

        public void ApplyChanges(ILineRecordEditorModel source, bool validate = false)
        {
            // The flag is set before the name is written, so a validation run that follows the
            // change performs the uniqueness check.
            _validate = validate;
            _identity.UniqueName = source.ShortDescription;
          
        }
    }
}
