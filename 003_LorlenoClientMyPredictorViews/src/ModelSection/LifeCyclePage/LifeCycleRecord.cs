/*
 * Wraps one service model for the life-cycle page. Name, tooltip, UL and DegradationStrategy read
 * from or write straight through to the service. The degradation profile is cached in a field
 * seeded from the service and replaced when ProfileName is set. The Variations binding list is
 * filled once in the constructor: a placeholder BaseLifeCycleVariationRecord first, then one
 * LifeCycleVariationRecord per service variation in the service's order. Self-validation under the
 * "UL" ruleset rejects a UL below 6.
 */
using System.ComponentModel;
using System;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.BusinessEntity.Toolkit;
using Lorleno.Common;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Common.Toolkit;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.XtraNavBar;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage
{
    /// <summary>
    /// </summary>
    [HasSelfValidation]
    public class LifeCycleRecord : BaseBusinessObject, ILifeCycleRecord
    {
        /// <summary>
        /// The properties
        /// </summary>
        public struct Properties
        {
            /// <summary>
            /// "UL" matches both the validation ruleset name and the property key used in
            /// validation results.
            /// </summary>
            public const string UL = "UL";
        }

        private readonly IServiceModel _service;
        private readonly BindingList<BaseLifeCycleVariationRecord> _variations;
        /// <summary>
        /// This cached profile changes only when the ProfileName setter assigns a new one.
        /// </summary>
        private IDegradationProfile _degradationProfile;

        public IServiceModel RootServiceModel
        {
            get { return _service; }
        }

        /// <summary>
        /// Gets the tool tip info.
        /// </summary>
        /// <value>
        /// The tool tip info.
        /// </value>
        public IdentityToolTipInfo ToolTipInfo
        {
            get
            {
                // A new tooltip object is built from the service identity on every read.
                return new IdentityToolTipInfo(_service.Identity);
            }
        }

        public string Name
        {
            // The display name is the service identity's short description.
            get { return _service.Identity.ShortDescription; }
        }

        /// <summary>
        /// </summary>
        [LorlenoObjectCollectionValidator]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public BindingList<BaseLifeCycleVariationRecord> Variations
        {
            get { return _variations; }
        }

        /// <summary>
        /// </summary>
        public IDegradationProfile AssociatedDegradationProfile
        {
            get { return _degradationProfile; }
        }

        public string ProfileName
        {
            // With no profile, an empty string is shown instead of null.
            get { return AssociatedDegradationProfile != null ? AssociatedDegradationProfile.ShortDescription : string.Empty; }
            set
            {
                // Null or empty names are ignored, so this setter never clears a profile.
                // Otherwise the service assigns the profile by name, and the profile it returns is
                // cached.
                if(!string.IsNullOrEmpty(value))
                {
                    _degradationProfile = _service.AssignDegradationProfile(value);
                }
            }
        }

        /// <summary>
        /// </summary>
        public DegradationStrategyOption DegradationStrategy
        {
            get { return _service.DegradationStrategy; }
            set { _service.DegradationStrategy = value; }
        }

        /// <summary>
        /// </summary>
        public int UL
        {
            // UL is stored on the service model, not on this record.
            get { return _service.UL; }
            set
            {
                _service.UL = value;
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="service"></param>
        public LifeCycleRecord(IServiceModel service)
        {
            _service = service;
            // The profile is read from the service once here; later reads use the cached field.
            _degradationProfile = service.DegradationProfile;
            _variations = new BindingList<BaseLifeCycleVariationRecord>();
            // always add a dummy base variation
            _variations.Add(new BaseLifeCycleVariationRecord());
            // Each service variation is wrapped in the order the service lists it, after the
            // placeholder.
            foreach (var serviceVariation in _service.ServiceVariations)
            {
                var variation = new LifeCycleVariationRecord(serviceVariation);
                _variations.Add(variation);
            }
        }

        /// <summary>
        /// Check for the usefull range
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation(Ruleset = "UL")]
        protected void CheckUsefulLife(ValidationResults results)
        {
            var rults = AssociatedDegradationProfile.Conditions.Select(rul => rul.RULPercentage).ToList();

            try
            {
                // The lower bound of 6 is checked against the current UL; for example, a UL of 5
                // adds the message "Value must be bigger than or equal to 6" under the key "UL".
                var minUsefulLfe = 6;
                if (UL < minUsefulLfe)
                {
                    results.AddResult(new ValidationResult(string.Format("Value must be bigger than or equal to {0}", minUsefulLfe),
                        this, "UL", null, null));
                }
            }
                catch (Exception e)
                {
                    // Any exception thrown inside the try is reported as a "UL" validation result
                    // carrying the exception message, not rethrown.
                    results.AddResult(new ValidationResult(e.Message, this, "UL", null, null));
                }
        }
    }
}
