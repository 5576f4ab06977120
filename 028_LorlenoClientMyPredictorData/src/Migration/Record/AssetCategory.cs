/*
 * Migration 20 replaces the AssetCategory table with two text columns on Template. It removes the
 * foreign key, the index and the AssetCategory column from Template, drops the table, and deletes
 * its XPObjectType entry. It then adds AssetCategoryId and AssetCategoryLabel, fills them with the
 * default values from Resources, and sets the Version row to 20.
 */
using Lorleno.Client.MyPredictor.Common.Settings;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(20)]
    public class AssetCategory : Migrator.Framework.Migration
    {
        public const int VERSION_ID = 20;
        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID,Database)) return;

            // The foreign key and the index must be dropped before the column they use, and the
            // column before the table it references.
            Database.RemoveForeignKey("Template", "FK_Template_AssetCategory");
            Database.ExecuteNonQuery(@"
drop index Template.iAssetCategory_Template
            ");
            Database.RemoveColumn("Template", "AssetCategory");
            Database.RemoveTable("AssetCategory");
            Database.Delete("XPObjectType","TypeName", "Lorleno.Client.BusinessEntity.Predictor.Core.AssetCategory");
            Database.ExecuteNonQuery(@"
alter table Template 
add 
    AssetCategoryId ntext NULL,
    AssetCategoryLabel ntext NULL
            ");
            // The update has no condition, so the Template rows get the default category ID and
            // label from Resources.
            Database.Update("Template",
                            new[] {"AssetCategoryId", "AssetCategoryLabel"},
                            new[] {Resources.DefaultAssetCategoryID, Resources.DefaultAssetCategoryLabel});
            Database.Update("Version",new[] { "CurrentVersion" }, new[] { VERSION_ID.ToString() });
        }

        public override void Down() { }
    }
}
