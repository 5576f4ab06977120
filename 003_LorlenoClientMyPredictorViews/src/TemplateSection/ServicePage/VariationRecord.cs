/*
 * Wraps one life-cycle variation for the service page, exposing its UniqueName as Name and
 * forwarding changes to it. The record's self-validation reports a name that matches another
 * variation of the same parent, ignoring case. That check runs only after ApplyChanges is called
 * with validate set to true, or once an earlier check has found a duplicate. Each run clears the
 * request flag, so one request produces one check.
 */
using System;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage
{
    [HasSelfValidation]
    public class VariationRecord : BaseBusinessObject
    {
         private readonly IVariation _identity;
        /// <summary>
        /// Set by ApplyChanges and cleared by CheckName, so each request triggers a single check.
        /// </summary>
        private bool _validate;
        /// <summary>
        /// Once set, CheckName keeps running on later validations even without a new request,
        /// because nothing shown clears this flag.
        /// </summary>
        private bool _hasError;

        public VariationRecord(IVariation identity)
        {
            _identity = identity;
            // Subscribed for the record's lifetime; the finalizer removes it.
            _identity.PropertyChanged += identityPropertyChanged;
            _validate = _hasError = false;
        }

        ~VariationRecord()
        {
            if (_identity != null) _identity.PropertyChanged -= identityPropertyChanged;
        }

        private void identityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var propertyName = default(string);

            switch (e.PropertyName)
            {
                case "UniqueName": propertyName = "Name";
                    break;
            }

            if (!string.IsNullOrEmpty(propertyName)) FirePropertyChanged(propertyName);
        }

        /// <summary>
        /// Gets a value indicating the name.
        /// </summary>
        public string Name
        {
            get { return _identity.UniqueName; }
        }

        /// <summary>
        /// Gets a value indicating the oid.
        /// </summary>
        public Guid Oid
        {
            get { return _identity.Oid; }
        }

        /// <summary>
        /// Gets the identity object.
        /// </summary>
        public IVariation Root
        {
            get { return _identity; }
        }

        [SelfValidation(Ruleset = Properties.Name)]
        protected void CheckName(ValidationResults results)
        {
            // Skips the check only when it was neither requested nor has previously failed.
            if (!_validate)
                if (!_hasError)
                    return;

            // Compares names in lower case and excludes the variation itself by Oid. For example,
            // "Base" and "base" on two different variations make both records fail.
            if (_identity.Parent.LifeCycleVariations
                .Any(o => o.UniqueName?.ToLower() == _identity?.UniqueName.ToLower() && o.Oid != _identity.Oid))
            {
                results.AddResult(
                    new ValidationResult(
                        "Life Cycle Variation Name must be unique.",
                        this,
                        Properties.Name,
                        string.Empty,
                        null));
                _hasError = true;
            }

            // Cleared whether the check passed or failed.
            _validate = false;
        }

        /// <summary>
        /// Applies edited changes made to the object.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="validate"></param>
        public void ApplyChanges(ILineRecordEditorModel source, bool validate = false)
        {
            // Set before the name changes, so a validation that runs as a result of the change
            // sees the request.
            _validate = validate;
            _identity.UniqueName = source.ShortDescription;
        }

        public struct Properties
        {
            public const string Name = "Name";

    }
    }

   
}
