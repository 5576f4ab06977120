/*
 * Holds the inputs of a degradation point simulation: the profiles to choose from, the chosen
 * profile, the strategy and the useful life. Self-validation checks that the useful life lies
 * between the chosen profile's minimum life and 1000. DPSimulationPresenter reads these values
 * when it runs a simulation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Lorleno.Client.BusinessEntity.Interfaces.Constants;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core;
using Lorleno.Common;
using Lorleno.Common.Degradation.Calculator;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.PortfolioSection.DPSimulation
{
    [HasSelfValidation]
    public class DPSimulationModel : BaseBusinessObject
    {
        public IEnumerable<IDegradationProfile> AvailableDegradationProfiles { get; private set; }
        [NotNullValidator]
        public IDegradationProfile SelectedDegProfile { get; set; }
        public DegradationStrategyOption DegradationStrategy { get; set; }
        public int UsefulLife { get; set; }
        public DPSimulationModel(IEnumerable<IDegradationProfile> degProfiles)
        {
            if (degProfiles == null)
            {
                throw new ArgumentNullException("degProfiles");
            }
            AvailableDegradationProfiles = degProfiles;
            // Preselects the profile whose Oid, as a string, matches the generic default
            // degradation Oid. If no profile matches, this stays null, and the NotNullValidator on
            // SelectedDegProfile reports that.
            SelectedDegProfile = degProfiles.FirstOrDefault(
                d => d.Oid.ToString() == GenericDefaultDegradation.Oid
                );
            DegradationStrategy = DegradationStrategyOption.DegradationDistribution;
            UsefulLife = 100;
        }

        public int GetMinLife(IDegradationProfile degProfile)
        {
            // The minimum life comes from MinimumLifeCalculator, which is given the RUL percentage
            // of each of the profile's conditions, in order, and the profile's short description.
            return MinimumLifeCalculator.GetMinimumLife(degProfile.Conditions.Select(r => r.RULPercentage).ToList(), degProfile.ShortDescription);
        }

        [SelfValidation(Ruleset = Properties.UsefulLife)]
        private void CheckUsefulLife(ValidationResults results)
        {
            // Skips the range check when no profile is chosen, because the minimum life can't be
            // computed without one. The null itself is reported by the NotNullValidator.
            if (SelectedDegProfile == null)
            {
                return;
            }
            var minLife = this.GetMinLife(SelectedDegProfile);
            // Both ends are inclusive. For example, if the minimum life is 20, then 15 fails,
            // while 20 and 1000 pass.
            if (UsefulLife < minLife || UsefulLife > 1000)
            {
                results.AddResult(
                    new ValidationResult(
                        "The Useful life should be a value from " + minLife + " to 1000",
                        this, Properties.UsefulLife, string.Empty, null));
            }
        }

        internal class Properties
        {
            /// <summary>
            /// Used both as the self-validation ruleset name and as the key of the failing result,
            /// so it matches the UsefulLife property name.
            /// </summary>
            public const string UsefulLife = "UsefulLife";
        }
    }
}
