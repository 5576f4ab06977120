/*
 * Migration 30 renames the XPO type entry for Version from the Impl namespace to Entity, moves it
 * to the Data assembly, and sets the Version row to 30.
 */
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(30)]
    public class EntityNameSpaceChange : Migrator.Framework.Migration
    {
        public const int VERSION_ID = 30;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database)) 
                return;
            
            // Only rows still holding the old Impl type name are changed; the new names match the
            // Version class in Entity.
            Database.Update("XPObjectType", 
                                new[] {"TypeName", "AssemblyName"},
                                new[] {"Lorleno.Client.MyPredictor.Data.Entity.Version", "Lorleno.Client.MyPredictor.Data"}, 
                                "TypeName = 'Lorleno.Client.MyPredictor.Data.Entity.Impl.Version'");
            Database.Update("Version",new[] {"CurrentVersion"}, new[] {VERSION_ID.ToString()});
        }

        public override void Down() { }
    }
}
