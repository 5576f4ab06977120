/*
 * Migration 345 only writes its own number into the Version table on Up, and writes 340 back on
 * Down. Up is skipped when VersionHelper reports the database is already at 345. The second class
 * is a migration task built on a data-access processor. It loads every model and walks each
 * treatment's effect triggers. Where the Active states do not form one unbroken run, it sets each
 * trigger between the first and the last non-zero one to Enabled. The edits live in the loaded
 * objects and are written by one Processor.Save call at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using Migrator.Framework;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.MyPredictor.Data.Manager;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// ASS 940 Version add
    /// </summary>
    [Migration(VERSION_ID)]
    public class _0345_PopulateDMRange : Migrator.Framework.Migration
    {
        #region Fields and Constants

        /// <summary>
        /// VERSION_ID feeds both the Migration attribute and the value written to CurrentVersion.
        /// </summary>
        public const int VERSION_ID = 345;
        #endregion

        public override void Up()
        {
            //check if version has been upgraded
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database)) return;

            #region Update Version

            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VERSION_ID.ToString(CultureInfo.InvariantCulture) });

            #endregion
        }

        public override void Down()
        {
            #region Update Version

            // Down writes the fixed value 340 rather than a value derived from VERSION_ID.
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { 340.ToString(CultureInfo.InvariantCulture) });

            #endregion
        }
    }

    public class _0350_FixTreatmentEffectScoreGapMigrationTask : BaseMigrationTask
    {
        public _0350_FixTreatmentEffectScoreGapMigrationTask(IMyPredictorDataAccessProcessor processor, int migrationVersion, int prevVersion)
            : base(processor, migrationVersion, prevVersion)
        {
        }

        protected override bool Migrate()
        {
            //iterate to find gaps in effect triggers
            IEnumerable<IModel> models = Processor.Load<IModel>(null);
            // With no models there is nothing to fix, so the task reports success without calling
            // Save.
            if (models == null || !models.Any()) return true;

            foreach (IModel model in models)
            {
                foreach (ITreatmentModel treatment in model.TreatmentSettings)
                {
                    foreach (IEffectTriggers effect in treatment.Effects)
                    {
                        //check gaps
                        if (effect.Triggers != null)
                        {
                            ITrigger[] triggers = effect.Triggers.ToArray();
                            // If the states are X, Disabled, X, with X neither Disabled nor zero,
                            // the check fails. The first and last non-zero indices are 0 and 2, so
                            // the loop below sets index 1 to Enabled.
                            if (!AreEffectTriggersValid(triggers.Select(t => t.Active).ToArray()))
                            {
                                //fix gaps
                                int firstEnabledIdx = triggers.Select((t, i) => new {i, t}).Where(o => o.t.Active != 0)
                                    .Min(o => o.i);
                                int lastEnabledIdx = triggers.Select((t, i) => new {i, t}).Where(o => o.t.Active != 0)
                                    .Max(o => o.i);
                                // Only indices strictly between the first and last are touched, so
                                // triggers before the first and after the last non-zero one keep
                                // their state.
                                for (int j = firstEnabledIdx + 1; j < lastEnabledIdx; j++) triggers[j].Active = Lorleno.Common.TriggerState.Enabled;
                            }
                        }
                    }
                }
            }

            Processor.Save();
            return true;
        }

        #region Private Methods

        /// <summary>
        /// Starts from Disabled and counts each switch between Disabled and any other state,
        /// accepting at most two, which allows a single run of other states. Trace D, E, E, D:
        /// switches at indices 1 and 3 give 2, so the array is valid. A change between two
        /// different non-Disabled states is neither counted nor stored in lastState. An empty array
        /// gives 0 and is valid.
        /// </summary>
        private static bool AreEffectTriggersValid(Lorleno.Common.TriggerState[] triggers)
        {
            Lorleno.Common.TriggerState lastState = Lorleno.Common.TriggerState.Disabled;
            int changeCount = 0;
            for (int i = 0; i < triggers.Length; i++)
            {
                if (triggers[i] == lastState) continue;

                if (triggers[i] == Lorleno.Common.TriggerState.Disabled || lastState == Lorleno.Common.TriggerState.Disabled)
                {
                    changeCount++;
                    lastState = triggers[i];
                }
            }

            return changeCount <= 2;
        }
        #endregion
    }
}
