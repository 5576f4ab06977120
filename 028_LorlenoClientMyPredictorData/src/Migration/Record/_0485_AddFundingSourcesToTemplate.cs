/*
 * Creates the FundingSource table, owned by a Template, and the FundingTreatmentRecord table,
 * which shares its Oid with a Settings row and belongs to a FundingSource. The primary keys are
 * added before the foreign keys that depend on them, and the Parent lookups get indexes. Both
 * business types are registered, and version 485 is written last. Version 490 builds its funding
 * tables on these two.
 */
using Lorleno.Common;
using Migrator.Framework;
using System;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VersionID)]
    public class _0485_AddFundingSourcesToTemplate : Migrator.Framework.Migration
    {
        internal const int VersionID = 485;

        public override void Up()
        {
            // Checked outside the try block, so an exception from this check is not logged by the
            // catch below.
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
                return;

            try
            {
                Database.ExecuteNonQuery(@"
                create table FundingSource (
                    Oid uniqueidentifier NOT NULL, 
                    Parent uniqueidentifier NULL,
                    ShortDescription ntext NULL,
                    LongDescription ntext NULL,
                    Hierarchy int NULL,
                    FundingType int NULL,
                    OptimisticLockField int NULL,
                    GCRecord int NULL)
                            ");

                // Enabled is the only NOT NULL column besides Oid. It defaults to 0, so rows
                // inserted without it are disabled.
                Database.ExecuteNonQuery(@"
                create table FundingTreatmentRecord (
                    Oid uniqueidentifier NOT NULL, 
                    Parent uniqueidentifier NULL, 
                    Enabled BIT NOT NULL DEFAULT 0)
                            ");

                // A foreign key needs a primary or unique key on the referenced column, so both
                // primary keys are created before any constraint points at them.
                Database.ExecuteNonQuery(@"
                alter table FundingSource add constraint PK_FundingSource primary key (Oid)
                    ");

                Database.ExecuteNonQuery(@"
                alter table FundingTreatmentRecord add constraint PK_FundingTreatmentRecord primary key (Oid)
                    ");

                Database.ExecuteNonQuery(@"
                create index iParent_FundingSource on FundingSource(Parent)
                    ");

                // Every non-null Parent must match a Template Oid. This foreign key has no
                // cascade, so a Template row with funding sources attached cannot be deleted while
                // they exist.
                Database.ExecuteNonQuery(@"
                alter table FundingSource add constraint FK_FundingSource_Parent foreign key (Parent) references Template(Oid)
                    ");

                // This index covers the same column as the primary key added above.
                Database.ExecuteNonQuery(@"
                create index iOid_FundingTreatmentRecord on FundingTreatmentRecord(Oid)
                    ");

                Database.ExecuteNonQuery(@"
                    create index iParent_FundingTreatmentRecord on FundingTreatmentRecord(Parent)
                    ");

                // Each FundingTreatmentRecord Oid must equal an existing Settings Oid, so the two
                // tables form a one-to-one extension.
                Database.ExecuteNonQuery(@"
                alter table FundingTreatmentRecord add constraint FK_FundingTreatmentRecord_Oid foreign key (Oid) references Settings(Oid)
                    ");

                // Ties each treatment record to its FundingSource. It has no cascade, so sources
                // that still have treatment records cannot be deleted.
                Database.ExecuteNonQuery(@"
                alter table FundingTreatmentRecord add constraint FK_FundingTreatmentRecord_Parent foreign key (Parent) references FundingSource(Oid)
                    ");

                // Registered with raw SQL instead of Database.Insert, but the result is the same
                // kind of TypeName/AssemblyName row.
                Database.ExecuteNonQuery(@"
            insert into XPObjectType( TypeName, AssemblyName )
            values ( 'Lorleno.Client.BusinessEntity.Predictor.Core.FundingSource',
                     'Lorleno.Client.BusinessEntity' )
            ");

                Database.ExecuteNonQuery(@"
            insert into XPObjectType( TypeName, AssemblyName )
            values ( 'Lorleno.Client.BusinessEntity.Predictor.Core.FundingTreatmentRecord',
                     'Lorleno.Client.BusinessEntity' )
            ");

                // Uses the parameterless ToString, which formats with the current culture.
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
