/*
 * Migration 35 adds the OciComponent and OciServiceRecord tables. It creates both tables first,
 * then their primary keys, indexes and foreign keys, so that each constraint's target already
 * exists. It then registers both types in XPObjectType and sets the Version row to 35.
 */
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(35)]
    public class AddOciComponent : Migrator.Framework.Migration
    {
        public const int VERSION_ID = 35;

        public override void Up()
        {
            // The method returns early if the database is already at version 35 or above.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID,Database)) return;

            // OciComponent rows belong to a Template through Parent and carry short and long
            // descriptions, plus the XPO bookkeeping columns OptimisticLockField and GCRecord.
            Database.ExecuteNonQuery(@"
create table OciComponent (
    Oid uniqueidentifier NOT NULL, 
    Parent uniqueidentifier NULL,
    ShortDescription ntext NULL,
    LongDescription ntext NULL,
    OptimisticLockField int NULL,
    GCRecord int NULL)
            ");
            // OciServiceRecord has no OptimisticLockField or GCRecord column; it holds only a
            // Parent link and an integer Weight.
            Database.ExecuteNonQuery(@"
create table OciServiceRecord (
    Oid uniqueidentifier NOT NULL, 
    Parent uniqueidentifier NULL, 
    Weight int NULL)
            ");
            Database.ExecuteNonQuery(@"
alter table OciComponent add constraint PK_OciComponent primary key (Oid)
            ");
            Database.ExecuteNonQuery(@"
alter table OciServiceRecord add constraint PK_OciServiceRecord primary key (Oid)
            ");
            Database.ExecuteNonQuery(@"
create index iParent_OciComponent on OciComponent(Parent)
            ");
            // The Parent column of OciComponent must reference an existing Template Oid, or be
            // null.
            Database.ExecuteNonQuery(@"
alter table OciComponent add constraint FK_OciComponent_Parent foreign key (Parent) references Template(Oid)
            ");
            Database.ExecuteNonQuery(@"
create index iOid_OciServiceRecord on OciServiceRecord(Oid)
            ");
            Database.ExecuteNonQuery(@"
create index iParent_OciServiceRecord on OciServiceRecord(Parent)
            ");
            // The Oid of an OciServiceRecord must also exist as a Settings Oid, so each record
            // shares its key with a Settings row.
            Database.ExecuteNonQuery(@"
alter table OciServiceRecord add constraint FK_OciServiceRecord_Oid foreign key (Oid) references Settings(Oid)
            ");
            // Each service record hangs off an OciComponent through Parent.
            Database.ExecuteNonQuery(@"
alter table OciServiceRecord add constraint FK_OciServiceRecord_Parent foreign key (Parent) references OciComponent(Oid)
            ");
            Database.ExecuteNonQuery(@"
insert into XPObjectType( TypeName, AssemblyName )
values ( 'Lorleno.Client.BusinessEntity.Predictor.Core.OciComponent',
         'Lorleno.Client.BusinessEntity' )
            ");
            // The "+" in the type name follows .NET naming for a nested type, here
            // OciServiceRecord inside OciComponent.
            Database.ExecuteNonQuery(@"
insert into XPObjectType( TypeName, AssemblyName )
values ( 'Lorleno.Client.BusinessEntity.Predictor.Core.OciComponent+OciServiceRecord',
         'Lorleno.Client.BusinessEntity' )
            ");
            Database.Update("Version",new[] {"CurrentVersion"}, new[] {VERSION_ID.ToString()});
        }

        public override void Down() { }
    }
}
