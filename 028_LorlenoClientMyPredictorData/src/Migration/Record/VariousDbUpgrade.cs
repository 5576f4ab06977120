/*
 * Migration 15 renames the Profilo table to Portfolio and rebuilds the keys that point at it. It
 * also adds three columns to Simulation, with AlgorithmCoreType set to 1, and moves Strategy's
 * DiscountRate values into a new InflationRate column before dropping DiscountRate.
 */
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(15)]
    public class VariousDbUpgrade : Migrator.Framework.Migration
    {
        public const int VERSION_ID = 15;
        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID,Database)) return;

            // sp_rename keeps the constraint names, so PK_Profilo and the foreign keys that
            // reference it still exist under their old names after this.
            Database.ExecuteNonQuery(@"
sp_rename 'Profilo', 'Portfolio'
            ");
            // The two foreign keys that reference the primary key are dropped first, so that
            // PK_Profilo can then be removed.
            Database.RemoveForeignKey("Template", "FK_Template_Parent");
            Database.RemoveForeignKey("AssetCategory", "FK_AssetCategory_Parent");
            Database.RemoveConstraint("Portfolio", "PK_Profilo");
            // Re-creates the primary key under the Portfolio name, so the foreign keys below have
            // a key to reference.
            Database.ExecuteNonQuery(@"
alter table Portfolio
add constraint PK_Portfolio primary key ( Oid )
            ");
            Database.ExecuteNonQuery(@"
alter table Template
add constraint FK_Template_Parent
foreign key ( Parent ) 
references Portfolio ( Oid )
            ");
            Database.ExecuteNonQuery(@"
alter table AssetCategory 
add constraint FK_AssetCategory_Parent 
foreign key ( Parent ) 
references Portfolio( Oid )
            ");
            // Keeps the XPO type row in step with the renamed table and class name.
            Database.Update("XPObjectType",
                new[] {"TypeName"}, 
                new[] { "Lorleno.Client.BusinessEntity.Predictor.Core.Portfolio" }, 
                "TypeName = 'Lorleno.Client.BusinessEntity.Predictor.Core.Profilo'");
            Database.ExecuteNonQuery(@"
alter table Simulation 
add 
    IsPrioritizeDegradationId bit NULL,
    IsDegradationFixed bit NULL,
    AlgorithmCoreType int NULL
            ");
            // Without a WHERE clause, every existing Simulation row gets AlgorithmCoreType 1.
            Database.ExecuteNonQuery(@"
update Simulation 
set AlgorithmCoreType = 1
            ");
            Database.ExecuteNonQuery(@"
alter table Strategy 
add InflationRate float NULL
            ");
            // The values are copied before DiscountRate is dropped below; reversing these two
            // steps would lose the data.
            Database.ExecuteNonQuery(@"
update Strategy
set InflationRate = DiscountRate
            ");
            Database.RemoveColumn("Strategy", "DiscountRate");

            Database.Update("Version",new[] {"CurrentVersion"}, new[] {VERSION_ID.ToString()});
        }

        public override void Down() { }
    }
}
