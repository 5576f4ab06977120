/*
 * Wraps one type identity of a template for display and editing. Its read-only properties pass
 * straight through to the identity, and it relays the identity's change notifications under its
 * own property names so bound views refresh. It subscribes to the identity in the constructor and
 * unsubscribes in the finalizer. Editor changes arrive through ApplyChanges, name validation is
 * delegated to the identity, and reordering is delegated to the identity's template.
 */
using System;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage.TreatmentFilterEditor;
using Lorleno.Common.Toolkit.Validation;
using System.Linq;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage
{
    [HasSelfValidation]
    public class TypeRecord : BaseBusinessObject
    {
        public readonly ITypeIdentity Identity;

        /// <summary>
        /// Property names used when re-raising changes; the two description names differ from the
        /// identity's own names.
        /// </summary>
        public struct Properties
        {
            public const string Name = "Name";
            public const string Description = "Description";
            public const string Hierarchy = "Hierarchy";
        }

        public string Name
        {
            get { return Identity.ShortDescription; }
        }

        public string Description
        {
            get { return Identity.LongDescription; }
        }

        public ITypeIdentity Root
        {
            get { return Identity; }
        }

        public int Hierarchy
        {
            get { return Identity.Hierarchy; }
        }

        public string[] Labels
        {
            get { return Identity.Labels; }
        }


        #region Constructor

        /// <summary>
        /// Creates a new type record.
        /// </summary>
        /// <param name="identity">Provide an identity to wrap.</param>
        public TypeRecord(ITypeIdentity identity)
        {
            Identity = identity;
            // The identity now holds a reference to this record through the handler until the
            // finalizer removes it.
            identity.PropertyChanged += identityPropertyChanged;
        }

        ~TypeRecord()
        {
            if (this.Identity != null)
            {
                this.Identity.PropertyChanged -= identityPropertyChanged;
            }
        }

        #endregion


        #region identityPropertyChanged

        /// <summary>
        /// Handles a property change in the type identity.
        /// </summary>
        /// <param name="sender">Object of sender.</param>
        /// <param name="e">Event arguments.</param>
        private void identityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string name = null;

            // Maps ShortDescription to Name, LongDescription to Description and Hierarchy to
            // itself; any other property, Labels included, leaves name null and raises nothing.
            switch (e.PropertyName)
            {
                case "ShortDescription":
                    name = Properties.Name;
                    break;

                case "LongDescription":
                    name = Properties.Description;
                    break;

                case "Hierarchy":
                    name = Properties.Hierarchy;
                    break;

                default:
                    break;
            }

            if (!string.IsNullOrEmpty(name))
            {
                FirePropertyChanged(name);
            }
        }
        #endregion


        #region Validation

        /// <summary>
        /// Under the Name ruleset, reuses the identity's own ShortDescription validation and copies
        /// its results in only when they fail.
        /// </summary>
        [SelfValidation(Ruleset = "Name")]
        protected void CheckName(ValidationResults results)
        {
            var r = this.Identity.Validate("ShortDescription");
            if (!r.IsValid)
            {
                results.AddAllResults(r);
            }
        }
        #endregion

        /// <summary>
        /// Moves <see cref="Identity"/> up.
        /// </summary>
        public void MoveUp()
        {
            // The template that owns the identity performs the shift, so it decides what happens
            // at the first or last position.
            Identity.Template.MoveIdentity(Identity, ShiftDirection.Up);
        }


        /// <summary>
        /// Moves <see cref="Identity"/> down.
        /// </summary>
        public void MoveDown()
        {
            Identity.Template.MoveIdentity(Identity, ShiftDirection.Down);
        }

        /// <summary>
        /// Applies all changes.
        /// </summary>
        public void ApplyChanges(TreatmentFilterEditorModel record)
        {
            Identity.ShortDescription = record.ShortDescription;
            Identity.LongDescription = record.LongDescription;
            // The editor model always has eight scalings, so Labels becomes an eight-entry array
            // with empty strings in unused slots; changes to the two descriptions are relayed
            // through the handler above.
            Identity.Labels = record.Scalings.Select(o => o.LabelValue).ToArray();
        }
    }
}
