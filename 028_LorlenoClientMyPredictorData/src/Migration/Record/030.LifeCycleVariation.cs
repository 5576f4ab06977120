/*
 * Moves the schema to version 50 in one ordered pass. It clears out the LifeCycleReduction and
 * ScaledMapping data, drops a Template column, builds four tables with primary keys, indexed
 * foreign keys and XPObjectType rows, and renames four XPObjectType type names. Tables are created
 * in dependency order, so LifeCycleVariation exists before the scaling and service tables point at
 * it. Version.CurrentVersion is written only as the last step, so a run that throws earlier leaves
 * the recorded version unchanged.
 */
using System;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// Removed LifeCycleReduction and ScaledMapping and added LifeCycleVariation, 
    /// LifeCycleVariationMapping, LifeCycleVariationScaling, and ServiceVariation.
    /// </summary>
    [Migration(AddLifeCycleVariation.VERSION_ID)]
    public class AddLifeCycleVariation : Migrator.Framework.Migration
    {
        /// <summary>
        /// Used both in the Migration attribute and as the value written to Version.CurrentVersion
        /// at the end of Up.
        /// </summary>
        public const int VERSION_ID = 50;

        public override void Up()
        {
            // Returns before any change when VersionHelper.IsVersionUpToDate reports version 50,
            // so a repeated run touches nothing.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            // remove temporary mappings
            Database.RemoveTable("LifeCycleReduction");
            // This delete runs before the temporary cascading keys below exist, so they play no
            // part in it.
            Database.Delete("XPObjectType", "TypeName", "Lorleno.Client.BusinessEntity.Predictor.Core.Model+LifeCycleReduction");

            // These cascading keys are temporary. When the ScaledMapping row is deleted from
            // XPObjectType, Mapping rows whose ObjectType points at it are deleted too. That in
            // turn deletes the Scaling rows and StaticMapping rows tied to those mappings.
            Database.AddForeignKey("FK_Mapping_ObjectType_Tmp", "Mapping", "ObjectType", "XPObjectType", "OID", ForeignKeyConstraint.Cascade);
            Database.AddForeignKey("FK_Scaling_Mapping_Tmp", "Scaling", "Mapping", "Mapping", "Oid", ForeignKeyConstraint.Cascade);
            Database.AddForeignKey("FK_StaticMapping_Oid_Tmp", "StaticMapping", "Oid", "Mapping", "Oid", ForeignKeyConstraint.Cascade);

            // The ScaledMapping table is dropped before its type row is deleted, so the cascade
            // runs only after that table is gone.
            Database.RemoveTable("ScaledMapping");
            Database.Delete("XPObjectType", "TypeName", "Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.ScaledMapping");

            // The temporary keys are removed right after the cascade, in reverse order of
            // creation, so later deletes on these tables no longer cascade.
            Database.RemoveForeignKey("StaticMapping", "FK_StaticMapping_Oid_Tmp");
            Database.RemoveForeignKey("Scaling", "FK_Scaling_Mapping_Tmp");
            Database.RemoveForeignKey("Mapping", "FK_Mapping_ObjectType_Tmp");

            // remove unused column
            Database.RemoveColumn("Template", "MaxUsageFactorScore");


            // Created before the other new tables because the foreign keys of
            // LifeCycleVariationScaling and ServiceVariation point at its primary key, which must
            // exist first.
            Database.ExecuteNonQuery(@"
CREATE TABLE LifeCycleVariation (
    Oid                 UNIQUEIDENTIFIER NOT NULL,
    Parent              UNIQUEIDENTIFIER NULL,
    UniqueName          NTEXT            NULL,
    OptimisticLockField INT              NULL,
    GCRecord            INT              NULL)
            ");

            // life cycle variation
            Database.AddPrimaryKey("PK_LifeCycleVariation", "LifeCycleVariation", new[] { "Oid" });
            Database.ExecuteNonQuery(@"
create index iParent_LifeCycleVariation on LifeCycleVariation(Parent)
            ");
            Database.AddForeignKey("FK_LifeCycleVariation_Parent", "LifeCycleVariation", "Parent", "Template", "Oid");

            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Predictor.Template.LifeCycleVariation", "Lorleno.Client.BusinessEntity" });

            // life cycle variation mapping
            Database.ExecuteNonQuery(@"
CREATE TABLE LifeCycleVariationMapping (
    Oid UNIQUEIDENTIFIER NOT NULL)
            ");
            Database.AddPrimaryKey("PK_LifeCycleVariationMapping", "LifeCycleVariationMapping", new[] { "Oid" });
            // The primary key is also a foreign key to StaticMapping.Oid, so each
            // LifeCycleVariationMapping row extends exactly one StaticMapping row with the same
            // Oid.
            Database.AddForeignKey("FK_LifeCycleVariationMapping_Oid", "LifeCycleVariationMapping", "Oid", "StaticMapping", "Oid");

            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.LifeCycleVariationMapping", "Lorleno.Client.BusinessEntity" });

            // life cycle variation scaling
            Database.ExecuteNonQuery(@"
CREATE TABLE LifeCycleVariationScaling (
    Oid       UNIQUEIDENTIFIER NOT NULL,
    Variation UNIQUEIDENTIFIER NULL)
            ");
            Database.AddPrimaryKey("PK_LifeCycleVariationScaling", "LifeCycleVariationScaling", new[] { "Oid" });
            Database.ExecuteNonQuery(@"
create index iVariation_LifeCycleVariationScaling on LifeCycleVariationScaling(Variation)
            ");
            // As with the mapping table, Oid is shared with a Scaling row. Variation then points
            // at the LifeCycleVariation table built above.
            Database.AddForeignKey("FK_LifeCycleVariationScaling_Oid", "LifeCycleVariationScaling", "Oid", "Scaling", "Oid");
            Database.AddForeignKey("FK_LifeCycleVariationScaling_Variation", "LifeCycleVariationScaling", "Variation", "LifeCycleVariation", "Oid");

            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Predictor.Data.Scalings.LifeCycleVariationScaling", "Lorleno.Client.BusinessEntity" });


            // service variation
            Database.ExecuteNonQuery(@"
CREATE TABLE ServiceVariation (
    Oid                 UNIQUEIDENTIFIER NOT NULL,
    Parent              UNIQUEIDENTIFIER NULL,
    Variation           UNIQUEIDENTIFIER NULL,
    Variance            FLOAT            NULL,
    OptimisticLockField INT              NULL,
    GCRecord            INT              NULL)
            ");
            Database.AddPrimaryKey("PK_ServiceVariation", "ServiceVariation", new[] { "Oid" });
            Database.ExecuteNonQuery(@"
create index iParent_ServiceVariation on ServiceVariation(Parent)
            ");
            // Each service variation hangs off a ServiceModel row through Parent and names its
            // LifeCycleVariation through Variation. Both columns are nullable and indexed.
            Database.AddForeignKey("FK_ServiceVariation_Parent", "ServiceVariation", "Parent", "ServiceModel", "Oid");
            Database.ExecuteNonQuery(@"
create index iVariation_ServiceVariation on ServiceVariation(Variation)
            ");
            Database.AddForeignKey("FK_ServiceVariation_Variation", "ServiceVariation", "Variation", "LifeCycleVariation", "Oid");

            // The '+' in the type name is the .NET notation for a nested type, here
            // ServiceVariation inside ServiceModel.
            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Predictor.Model.ServiceModel+ServiceVariation", "Lorleno.Client.BusinessEntity" });

            // Each rename only rewrites TypeName on rows matching the old name and leaves their
            // OID unchanged, so references to that OID still resolve. When no row matches, nothing
            // changes.
            Database.Update("XPObjectType",
                new[] { "TypeName" },
                new[] { "Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.UnitCostVariationMapping" },
                "TypeName = 'Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.VariationMapping'");

            Database.Update("XPObjectType",
                new[] { "TypeName" },
                new[] { "Lorleno.Client.BusinessEntity.Predictor.Template.OciComponent" },
                "TypeName = 'Lorleno.Client.BusinessEntity.Predictor.Core.OciComponent'");

            Database.Update("XPObjectType",
                new[] { "TypeName" },
                new[] { "Lorleno.Client.BusinessEntity.Predictor.Template.OciComponent+OciServiceRecord" },
                "TypeName = 'Lorleno.Client.BusinessEntity.Predictor.Core.OciComponent+OciServiceRecord'");

            Database.Update("XPObjectType",
                new[] { "TypeName" },
                new[] { "Lorleno.Client.BusinessEntity.Predictor.Template.UnitCostVariation" },
                "TypeName = 'Lorleno.Client.BusinessEntity.Predictor.Core.UnitCostVariation'");

            // done
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VERSION_ID.ToString() });
        }

        /// <summary>
        /// Down is empty, so migrating below version 50 leaves all of these changes in place.
        /// </summary>
        public override void Down()
        {
        }
    }
}
