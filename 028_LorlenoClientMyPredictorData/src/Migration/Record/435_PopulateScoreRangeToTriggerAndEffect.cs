using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using static Lorleno.Client.BusinessEntity.Interfaces.Constants;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Common.Degradation.Interface;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// This migration to backfill existing treatment models with DM/MR lower limit value and MR upper limit value.
    /// It will update all treatment models in the template, not just the treatment environment which the migration is executed from.
    /// </summary>
    [Migration(VERSION_ID)]
    public class _0435_PopulateScoreRangeToTriggerAndEffect : Migrator.Framework.Migration
    {
        /// <summary>
        /// Migration version stamped into the Version table once Up runs, and the value the 435
        /// task takes as its own version.
        /// </summary>
        public const int VERSION_ID = 435;
        private const int PreviousVersionId = 430;

        /// <summary>
        /// Up changes no schema, it only advances CurrentVersion. The range backfill is done by the
        /// matching migration task over the entity layer.
        /// </summary>
        public override void Up()
        {
            // Skips the version write when the applied migrations already cover 435, so a newer
            // database is never moved back to 435.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VERSION_ID.ToString(CultureInfo.InvariantCulture) });
        }

        /// <summary>
        /// Down only resets CurrentVersion to 430. The score fields already written by the task
        /// stay as they are.
        /// </summary>
        public override void Down()
        {
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { PreviousVersionId.ToString(CultureInfo.InvariantCulture) });
        }
    }

    /// <summary>
    /// This migration object run after migration _0435_PopulateScoreRangeToTriggerAndEffect executed
    /// This migration task will backfill score range to existing treatment models.
    /// It will update all treatment models in the current template, not just the treatment environment which the migration is executed from.
    /// </summary>
    public class _0435_PopulateScoreRangeToTriggerAndEffectMigrationTask : BaseMigrationTask
    {
        public _0435_PopulateScoreRangeToTriggerAndEffectMigrationTask(
            IMyPredictorDataAccessProcessor processor, int migrationVersion, int prevVersion)
            : base(processor, migrationVersion, prevVersion)
        {
        }

        /// <summary>
        /// Derives the score range from the stored native range, so it only gives sensible values
        /// once NativeMin/NativeMax hold data, as the 345 task fills them.
        /// </summary>
        protected override bool Migrate()
        {
            var models = Processor.Load<IModel>();
            // An empty template still counts as a successful migration.
            if (models == null || !models.Any())
                return true;

            foreach (var modelAssoc in models)
            {
                // First service setting wins for an identity, so duplicate identities in
                // ServiceSettings never throw on Add.
                var serviceDegDict = new Dictionary<IServiceIdentity, IDegradationPattern>();
                foreach (var serviceModel in modelAssoc.ServiceSettings)
                {
                    if(!serviceDegDict.ContainsKey(serviceModel.Identity))
                        serviceDegDict.Add(serviceModel.Identity, serviceModel.DegradationProfile.ToDegradationPattern());
                }

                foreach (var treatment in modelAssoc.TreatmentSettings)
                {
                    foreach (var treatmentSituation in treatment.TreatmentSituations)
                    {
                        foreach (var trigger in treatmentSituation.ServiceTriggers)
                        {
                            // Recompute MR value from existing native value
                            DMScoreRange score = NsScoreParser.NsToScore(trigger.NativeMin, trigger.NativeMax, serviceDegDict[trigger.Identity]);

                            // Min and Max each keep an actual score and a full-range score, and
                            // the pairs must be written together.
                            trigger.ScoreMin = score.Start.ActualScore;
                            trigger.ScoreMinAll = score.Start.FullRange;

                            trigger.ScoreMax = score.End.ActualScore;
                            trigger.ScoreMaxAll = score.End.FullRange;
                        }
                    }

                    foreach (var effect in treatment.Effects)
                    {
                        // Recompute MR value from existing native value
                        DMScoreRange score = NsScoreParser.NsToScore(effect.NativeMin, effect.NativeMax, serviceDegDict[effect.Identity]);

                        effect.ScoreMin = score.Start.ActualScore;
                        effect.ScoreMinAll = score.Start.FullRange;

                        effect.ScoreMax = score.End.ActualScore;
                        effect.ScoreMaxAll = score.End.FullRange;
                    }
                }
            }
            // One Save after all models, so nothing is persisted unless every model converts.
            Processor.Save();
            return true;
        }
    }
}
