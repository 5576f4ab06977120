/*
 * Folds the RelationTrigger subtype into a new TriggerElement table. The table is created with its
 * key, index and foreign key, and rows from [Trigger] that have a matching RelationTrigger row are
 * copied in. Both old tables and the RelationTrigger type row are then removed, and version 55 is
 * recorded.
 */
using System;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// Remove RelationTrigger class from Trigger hierarchy.
    /// For configurations, treatment triggers and UserDefined trigger. 
    /// </summary>
    [Migration(MergeTrigger.VERSION_ID)]
    public class MergeTrigger : Migrator.Framework.Migration
    {
        public const int VERSION_ID = 55;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            Database.ExecuteNonQuery(@"
CREATE TABLE TriggerElement (
    Oid uniqueidentifier NOT NULL, 
    Hierarchy int NULL,
    Parent uniqueidentifier NULL,
    Active bit NULL,
    OptimisticLockField int NULL,
    GCRecord int NULL)
            ");
            Database.AddPrimaryKey("PK_TriggerElement", "TriggerElement", new[] { "Oid" });
            Database.ExecuteNonQuery(@"
create index iParent_TriggerElement on TriggerElement(Parent)
            ");
            // The key is added before the copy, so every copied Parent must already exist in
            // BaseTriggers or the insert fails.
            Database.AddForeignKey("FK_TriggerElement_Parent", "TriggerElement", "Parent", "BaseTriggers", "Oid");

            // The INSERT gives no column list, so the SELECT order must match TriggerElement's
            // column order. [Trigger] is bracketed because TRIGGER is a reserved word in T-SQL.
            Database.ExecuteNonQuery(@"
INSERT INTO TriggerElement
SELECT t.Oid, Hierarchy, Parent, Active, OptimisticLockField, GCRecord
FROM [Trigger] t
INNER JOIN RelationTrigger rt
ON t.Oid = rt.Oid
            ");

            Database.RemoveTable("RelationTrigger");

            Database.ExecuteNonQuery(@"
DROP TABLE [Trigger]
            ");
            Database.Delete("XPObjectType", "TypeName", "Lorleno.Client.BusinessEntity.Predictor.Model.Triggers.BaseTriggers+RelationTrigger");

            // done
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VERSION_ID.ToString() });
        }

        public override void Down()
        {
        }
    }
}
