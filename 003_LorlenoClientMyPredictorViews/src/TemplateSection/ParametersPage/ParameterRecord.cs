/*
 * Wraps an IParameterIdentity as a bindable, validatable record. Getters read through to the
 * identity, and the identity's PropertyChanged events are raised again under the record's own
 * property names. ApplyChanges writes an editor model's values back to the identity, and the Name
 * and Group rulesets hand validation to the identity's own rulesets.
 */
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage.ParameterEditor;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage
{
    [HasSelfValidation]
    public class ParameterRecord : BaseBusinessObject
    {
        private readonly IParameterIdentity _identity;

        /// <summary>
        /// These are the names under which identity changes are raised again, so bindings to Name
        /// see changes to the identity's ShortDescription.
        /// </summary>
        public struct Properties
        {
            public const string Name = "Name";
            public const string Description = "Description";
            public const string Group = "Group";
            public const string Unit = "Unit";
        }

        public ParameterRecord(IParameterIdentity identity)
        {
            _identity = identity;
            // While this handler is attached, the identity's event holds a reference to this
            // record.
            _identity.PropertyChanged += identityPropertyChanged;
        }

        public string Name
        {
            get { return _identity.ShortDescription; }
        }

        public string Description
        {
            get { return _identity.LongDescription; }
        }

        public string Group
        {
            get { return _identity.Group; }
        }

        public string Unit
        {
            get { return _identity.Unit; }
        }

        public IParameterIdentity Root
        {
            get { return _identity; }
        }

        /// <summary>
        /// Detaches the handler when the record is finalised, provided an identity was set.
        /// </summary>
        ~ParameterRecord()
        {
            if (_identity != null)
            {
                _identity.PropertyChanged -= identityPropertyChanged;
            }
        }

        /// <summary>
        /// Maps identity property names to record names. For example, "ShortDescription" raises
        /// "Name", while any other name such as "Hierarchy" leaves propertyName null, so nothing is
        /// raised.
        /// </summary>
        private void identityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string propertyName = null;

            switch (e.PropertyName)
            {
                case "ShortDescription":
                    propertyName = Properties.Name;
                    break;
                case "LongDescription":
                    propertyName = Properties.Description;
                    break;
                case "Group":
                    propertyName = Properties.Group;
                    break;
                case "Unit":
                    propertyName = Properties.Unit;
                    break;
            }

            if (!string.IsNullOrEmpty(propertyName))
            {
                FirePropertyChanged(propertyName);
            }
        }

        /// <summary>
        /// Writes ShortDescription into both the identity's ShortDescription and its Name, leaving
        /// LongDescription unchanged. Any of these setters that raises PropertyChanged comes back
        /// through identityPropertyChanged.
        /// </summary>
        public void ApplyChanges(ParameterEditorModel source)
        {
            _identity.ShortDescription = source.ShortDescription;
            _identity.Name = source.ShortDescription;
            _identity.Group = source.Group;
            _identity.Unit = source.Unit;
        }

        /// <summary>
        /// Runs the identity's "ShortDescription" ruleset when the record's "Name" ruleset is
        /// validated, and copies results only when they hold failures.
        /// </summary>
        [SelfValidation(Ruleset = "Name")]
        protected void CheckName(ValidationResults results)
        {
            var subResults = _identity.Validate("ShortDescription");

            if (!subResults.IsValid)
            {
                results.AddAllResults(subResults);
            }
        }

        /// <summary>
        /// Does the same for Group, using the identity's "Group" ruleset.
        /// </summary>
        [SelfValidation(Ruleset = "Group")]
        protected void CheckGroup(ValidationResults results)
        {
            var subResults = _identity.Validate("Group");

            if (!subResults.IsValid)
            {
                results.AddAllResults(subResults);
            }
        }
    }
}
