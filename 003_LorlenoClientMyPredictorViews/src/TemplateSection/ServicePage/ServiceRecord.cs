/*
 * Wraps one service identity for display and editing on the service page. Name, Description,
 * Weight and Hierarchy are read straight from the identity. Identity change notifications are
 * forwarded under the record's own property names. WeightPercent is the only value the record
 * stores itself, and ServicePageModel sets it from all weights. Validation, edits and reordering
 * are delegated to the identity or its template.
 */
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage.ServiceEditor;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage
{
    [HasSelfValidation]
    public class ServiceRecord : BaseBusinessObject
    {
        public readonly IServiceIdentity Identity;
        /// <summary>
        /// Set only from outside, by ServicePageModel.RecalculateRates; the record never computes
        /// it.
        /// </summary>
        private int _weightPercent;

        public string Name { get { return Identity.ShortDescription; } }
        public string Description { get { return Identity.LongDescription; } }
        public int Weight { get { return Identity.Weight; } }
        public int WeightPercent { get { return _weightPercent; } set { SetValue(ref _weightPercent, value, Properties.WeightPercent); } }
        public int Hierarchy { get { return Identity.Hierarchy; } }
        public IServiceIdentity Root { get { return Identity; } }

        public ServiceRecord(IServiceIdentity identity)
        {
            // Runs before Identity is assigned, so the setter must not touch Identity.
            WeightPercent = 0;
            Identity = identity;
            Identity.PropertyChanged += identityPropertyChanged;
        }

        /// <summary>
        /// Detaches from the identity so that the identity's event no longer refers to this
        /// record's handler.
        /// </summary>
        ~ServiceRecord()
        {
            if (Identity != null) Identity.PropertyChanged -= identityPropertyChanged;
        }

        /// <summary>
        /// Maps identity property names to the record's own names, for example ShortDescription to
        /// Name. Changes to any other identity property are not forwarded.
        /// </summary>
        private void identityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var propertyName = default(string);

            switch (e.PropertyName)
            {
                case "ShortDescription": propertyName = "Name"; 
                    break;
                case "LongDescription": propertyName = "Description"; 
                    break;
                case "Weight": propertyName = "Weight"; 
                    break;
                case "Hierarchy": propertyName = "Hierarchy"; 
                    break;
            }

            if (!string.IsNullOrEmpty(propertyName)) FirePropertyChanged(propertyName);
        }

        [SelfValidation(Ruleset = Properties.Weight)]
        protected void CheckWeight(ValidationResults results)
        {
            // Uses the identity's own rules under the Weight ruleset and copies its results only
            // when they contain a failure.
            var validationResults = Identity.Validate(Properties.Weight);
            if (!validationResults.IsValid) results.AddAllResults(validationResults);
        }

        [SelfValidation(Ruleset = Properties.Name)]
        protected void CheckName(ValidationResults results)
        {
            // Name is backed by ShortDescription, so the identity is validated under that property
            // name.
            var validationResults = Identity.Validate("ShortDescription");
            if (!validationResults.IsValid) results.AddAllResults(validationResults);
        }

        /// <summary>
        /// Setting Weight on the identity can come back as a Weight notification through
        /// identityPropertyChanged. ServicePageModel listens for that name to recompute all the
        /// percentages.
        /// </summary>
        public void ApplyChanges(ServiceEditorModel source)
        {
            Identity.ShortDescription = source.ShortDescription;
            Identity.LongDescription = source.LongDescription;
            Identity.Weight = source.Weight;

            // One label per scaling, kept in the editor's scaling order.
            Identity.Labels = source.Scalings.Select(o => o.LabelValue).ToArray();
        }

        /// <summary>
        /// The template reorders the identity; this record's list is not reordered here.
        /// </summary>
        public void MoveUp()
        {
            Identity.Template.MoveIdentity(Identity, ShiftDirection.Up);
        }
        public void MoveDown()
        {
            Identity.Template.MoveIdentity(Identity, ShiftDirection.Down);
        }

        /// <summary>
        /// These names serve both as change-notification names and as validation ruleset names.
        /// </summary>
        public struct Properties
        {
            public const string Name = "Name";
            public const string Description = "Description";
            public const string Weight = "Weight";
            public const string WeightPercent = "WeightPercent";
            public const string Hierarchy = "Hierarchy";
        }
    }
}
