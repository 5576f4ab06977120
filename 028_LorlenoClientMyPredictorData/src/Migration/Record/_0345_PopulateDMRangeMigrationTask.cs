/*
 * Backfills native lower and upper limits on treatment triggers and effects from their trigger
 * states. Migrate loads every model and walks each treatment's situation service triggers and
 * effects. For each one it picks the degradation profile of the matching service setting, or the
 * template's generic default profile when there is none. It turns the lowest and highest Good
 * hierarchy levels into native values with DMLowerValue and DMUpperValue. All changes are saved
 * once at the end.
 */
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using static Lorleno.Client.BusinessEntity.Interfaces.Constants;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Client.MyPredictor.Data.Manager;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    // This migration to backfill existing treatment models with DM lower limit value and DM upper limit value.
    // It will update all treatment models in the template, not just the treatment environment which the migration is executed from.
    public class _0345_PopulateDMRangeMigrationTask : BaseMigrationTask
    {
        public _0345_PopulateDMRangeMigrationTask(IMyPredictorDataAccessProcessor processor, int migrationVersion, int prevVersion)
            : base(processor, migrationVersion, prevVersion)
        {
        }

        protected override bool Migrate()
        {
            // Starting from now, each template can only have 1 model
            var models = Processor.Load<IModel>();

            // With no models there is nothing to backfill, and the result is true, the same as
            // after a completed run.
            if (models == null || !models.Any())
                return true;

            // The default profile is looked up once, by comparing Oid strings in the first model's
            // template, and is reused for every model. It is null when no profile there has the
            // generic default Oid.
            IDegradationProfile defaultProfile =
                models.FirstOrDefault()
                .ParentTemplate.DegradationProfiles.FirstOrDefault(d => d.Oid.ToString() == Constants.GenericDefaultDegradation.Oid);
            
            foreach (var modelAssoc in models)
            {
                foreach (var treatment in modelAssoc.TreatmentSettings)
                {
                    foreach (var treatmentSituation in treatment.TreatmentSituations)
                    {
                        foreach (var trigger in treatmentSituation.ServiceTriggers)
                        {
                            // Triggers without a state list keep their native values unchanged.
                            if (trigger.Triggers != null)
                            {
                                // Get DegradationProfile based on ServiceIdentity.
                                IDegradationProfile deg = getDegradationProfile(modelAssoc, trigger.Identity, defaultProfile);

                                // Only Good states count, and a hierarchy of -1 is left out of the
                                // range.
                                var degStates = trigger.Triggers.Where(t => t.Active == Lorleno.Common.TriggerState.Good && t.Hierarchy != -1).ToList();
                                if (degStates.Any())
                                {
                                    // Example: Good states at hierarchies 2, 4 and 5 give lower 2
                                    // and upper 5, so NativeMin is DMLowerValue(2) and NativeMax
                                    // is DMUpperValue(5).
                                    int upper = degStates.Max(t => t.Hierarchy);
                                    int lower = degStates.Min(t => t.Hierarchy);

                                    trigger.NativeMin = deg.DMLowerValue(lower);
                                    // When 6 is the only Good level, the max is set equal to the
                                    // min instead of calling DMUpperValue(6).
                                    if (upper == lower && upper == 6)
                                    {
                                        trigger.NativeMax = trigger.NativeMin;
                                    }
                                    else
                                    {
                                        trigger.NativeMax = deg.DMUpperValue(upper);
                                    }
                                }
                            }
                        }
                    }

                    foreach (var effect in treatment.Effects)
                    {
                        if (effect.Triggers != null)
                        {
                            // This uses the same filter as for triggers, but here the profile is
                            // looked up only when some state passes the filter.
                            var states = effect.Triggers.Where(t => t.Active == Lorleno.Common.TriggerState.Good && t.Hierarchy != -1).ToList();

                            if (states.Any())
                            {
                                // Get DegradationProfile based on ServiceIdentity.
                                IDegradationProfile deg = getDegradationProfile(modelAssoc, effect.Identity, defaultProfile);

                                if (states.Any())
                                {
                                    int upper = states.Max(t => t.Hierarchy);
                                    int lower = states.Min(t => t.Hierarchy);

                                    effect.NativeMin = deg.DMLowerValue(lower);
                                    if (upper == lower && upper == 6)
                                    {
                                        effect.NativeMax = effect.NativeMin;
                                    }
                                    else
                                    {
                                        effect.NativeMax = deg.DMUpperValue(upper);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A single save covers the changes to all models.
            Processor.Save();
            return true;
        }

        /// <summary>
        /// Returns the profile of the first service setting whose identity equals the given one by
        /// ==, or defaultProfile when no setting matches or its profile is null.
        /// </summary>
        private IDegradationProfile getDegradationProfile(IModel model, IServiceIdentity serviceIdentity, IDegradationProfile defaultProfile)
        {
            IServiceModel serviceSetting = model.ServiceSettings.FirstOrDefault(s => s.Identity == serviceIdentity);
            if (serviceSetting != null && serviceSetting.DegradationProfile != null)
            {
                return serviceSetting.DegradationProfile;
            }

            return defaultProfile;
        }        
    }
}
