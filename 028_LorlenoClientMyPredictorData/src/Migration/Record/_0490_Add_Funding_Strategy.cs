/*
 * Creates the FundingStrategy table, which links a Budget to a FundingSource at a rate. It also
 * creates the TreatmentFundingAllocation table, which hangs under a strategy and names a
 * FundingTreatmentRecord. Every foreign key here cascades, so deleting a Budget or FundingSource
 * removes its strategies and, through them, their allocations. The FundingSource and
 * FundingTreatmentRecord tables from version 485 must already exist. Version 500 later adds a
 * MinRate column to the allocation table.
 */
using Lorleno.Common;
using Migrator.Framework;
using System;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VersionID)]
    public class _0490_Add_Funding_Strategy : Migrator.Framework.Migration
    {
        internal const int VersionID = 490;

        public override void Up()
        {
            try
            {
                // The check sits inside the try block, so an exception it throws is logged before
                // it is rethrown.
                if (VersionHelper.IsVersionUpToDate(VersionID, Database))
                    return;

                // Rate is a nullable float, and version 495 fills it with 1 when it seeds default
                // strategies.
                Database.ExecuteNonQuery(@"
                create table FundingStrategy (
                    Oid uniqueidentifier NOT NULL, 
                    Budget uniqueidentifier NULL,
                    FundingSource uniqueidentifier NULL,
                    Rate float NULL,
                    OptimisticLockField int NULL,
                    GCRecord int NULL)
                            ");

                // Parent points at a FundingStrategy, and TreatmentRecord points at a
                // FundingTreatmentRecord. AllocationMethod is an int whose values are not defined
                // here.
                Database.ExecuteNonQuery(@"
                create table TreatmentFundingAllocation (
                    Oid uniqueidentifier NOT NULL, 
                    Parent uniqueidentifier NULL,
                    TreatmentRecord uniqueidentifier NULL,
                    Rate float NULL,
                    AllocationMethod int NULL,
                    OptimisticLockField int NULL,
                    GCRecord int NULL)
                            ");

                // Primary keys come first, because the allocation table's foreign key to
                // FundingStrategy references this key.
                Database.ExecuteNonQuery(@"
                alter table FundingStrategy add constraint PK_FundingStrategy primary key (Oid)
                    ");

                Database.ExecuteNonQuery(@"
                alter table TreatmentFundingAllocation add constraint PK_TreatmentFundingAllocation primary key (Oid)
                    ");

                Database.ExecuteNonQuery(@"
                create index iBudget_FundingStrategy on FundingStrategy(Budget)
                    ");

                // Deleting a Budget deletes its FundingStrategy rows.
                Database.ExecuteNonQuery(@"
                alter table FundingStrategy add constraint FK_FundingStrategy_Budget foreign key (Budget) references Budget(Oid) ON DELETE CASCADE
                    ");

                // Deleting a FundingSource also deletes every strategy that draws on it, across
                // all budgets.
                Database.ExecuteNonQuery(@"
                alter table FundingStrategy add constraint FK_FundingStrategy_FundingSource foreign key (FundingSource) references FundingSource(Oid) ON DELETE CASCADE
                    ");

                // This index covers the same column as the primary key.
                Database.ExecuteNonQuery(@"
                create index iOid_TreatmentFundingAllocation on TreatmentFundingAllocation(Oid)
                    ");

                Database.ExecuteNonQuery(@"
                    create index iParent_TreatmentFundingAllocation on TreatmentFundingAllocation(Parent)
                    ");

                // Cascading from a strategy to its allocations completes the chain from Budget to
                // FundingStrategy to TreatmentFundingAllocation.
                Database.ExecuteNonQuery(@"
                alter table TreatmentFundingAllocation add constraint FK_TreatmentFundingAllocation_Parent foreign key (Parent) references FundingStrategy(Oid) ON DELETE CASCADE
                    ");

                // Deleting a FundingTreatmentRecord removes the allocations that name it.
                Database.ExecuteNonQuery(@"
                alter table TreatmentFundingAllocation add constraint FK_TreatmentFundingAllocation_TreatmentRecord foreign key (TreatmentRecord) references FundingTreatmentRecord(Oid) ON DELETE CASCADE
                    ");

                // Both new types are registered under the Predictor.Strategy namespace, unlike the
                // Core namespace used in version 485.
                Database.ExecuteNonQuery(@"
            insert into XPObjectType( TypeName, AssemblyName )
            values ( 'Lorleno.Client.BusinessEntity.Predictor.Strategy.TreatmentFundingAllocation',
                     'Lorleno.Client.BusinessEntity' )
            ");

                Database.ExecuteNonQuery(@"
            insert into XPObjectType( TypeName, AssemblyName )
            values ( 'Lorleno.Client.BusinessEntity.Predictor.Strategy.FundingStrategy',
                     'Lorleno.Client.BusinessEntity' )
            ");

                // Runs only after every table, key and registration above has succeeded.
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString() });
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
                throw;
            }
        }

        public override void Down()
        {
        }
    }
}
