/*
 * Reshapes the Simulation table. It adds the nullable ntext columns SimulationBehaviour and
 * OptimisationBehaviour and sets both to the text 1 on every existing row. It then drops
 * IsPrioritizeDegradationId, IsDegradationFixed and AlgorithmCoreType, and stamps the version
 * last.
 */
using System;
using System.Globalization;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VersionID)]
    public class _0175_UpdateSimulationRecord : Migrator.Framework.Migration
    {
        internal const int VersionID = 175;
        public override void Up()
        {
            // When the helper reports true for this version, the columns are neither added nor
            // dropped.
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
            {
                return;
            }

            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [Simulation] 
                    ADD COLUMN  [SimulationBehaviour] ntext NULL;
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [Simulation] 
                    ADD COLUMN  [OptimisationBehaviour] ntext NULL;
            ");
            
            // No where clause is given, so every Simulation row is updated; the value is quoted
            // because the columns are ntext.
            this.Database.ExecuteNonQuery(String.Format(" Update Simulation set [SimulationBehaviour]='{0}'", 1)); 
            this.Database.ExecuteNonQuery(String.Format(" Update Simulation set [OptimisationBehaviour]='{0}'", 1));
            
            // Data in the three dropped columns is not copied anywhere first, so it is gone after
            // these statements.
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [Simulation] 
                    DROP COLUMN  [IsPrioritizeDegradationId];
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [Simulation] 
                    DROP COLUMN  [IsDegradationFixed];
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [Simulation] 
                    DROP COLUMN  [AlgorithmCoreType];
            ");

            
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString((IFormatProvider)CultureInfo.InvariantCulture) });
        }

        public override void Down()
        {
        }
    }
}
