/*
 * Migration 10 creates the Version table, gives it a primary key, and registers its XPO type in
 * XPObjectType. It then inserts one row with a fixed Oid at version 0 and updates that row's
 * CurrentVersion to 10.
 */
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(10)]
    public class AddVersionTable : Migrator.Framework.Migration
    {
        public const int VERSION_ID = 10;
        /// <summary>
        /// The Oid of the single Version row. The insert below writes the same literal.
        /// </summary>
        private const string VERSION_OID = "0b94182c-522e-43a2-857e-af00d3962ca1";

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID,Database)) return;

            Database.ExecuteNonQuery(@"
create table Version (
    Oid uniqueidentifier NOT NULL, 
    CurrentVersion int NULL, 
    OptimisticLockField int NULL, 
    GCRecord int NULL)
            ");
            Database.ExecuteNonQuery(@"
alter table Version
add constraint PK_Version primary key ( Oid )
            ");
            Database.ExecuteNonQuery(@"
insert into XPObjectType ( TypeName, AssemblyName )
values ( 'Lorleno.Client.MyPredictor.Data.Entity.Impl.Version',
         'Lorleno.Client.MyPredictor.Data.Entity' )
            ");
            // The row starts at 0 so that the update below has a row to set.
            Database.ExecuteNonQuery(@"
insert into Version ( Oid, CurrentVersion )
values ( '0b94182c-522e-43a2-857e-af00d3962ca1', 0 )
            ");

            Database.Update("Version", new[] {"CurrentVersion"}, new[] {VERSION_ID.ToString()});
        }

        public override void Down() { }
    }
}
