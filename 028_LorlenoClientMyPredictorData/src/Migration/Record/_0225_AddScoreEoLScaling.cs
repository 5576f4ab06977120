/*
 * Adds scaling rows at hierarchy EOF and extends data-fitting labels. For each distinct non-empty
 * Mapping and ObjectType pair among live Scaling rows at Hierarchy -1, it inserts a Scaling row at
 * hierarchy EOF with the same Mapping and ObjectType, plus a ServiceScaling row sharing its Oid.
 * It then appends a semicolon to each non-empty Labels value in TypeIdentity and records version
 * 225.
 */
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(225)]
    public class _0225_AddScoreEoLScaling : Migrator.Framework.Migration
    {
        #region handle backward compatiblity

        /// <summary>
        /// Version id for migration
        /// </summary>
        internal const int VersionID = 225;
        /// <summary>
        /// Hierarchy value written, as a string, on every new Scaling row.
        /// </summary>
        internal const string EOF = @"6";

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
                return;

            //Manage Scaling Rules
            using (IDataReader dt = Database.ExecuteQuery("SELECT DISTINCT Mapping,ObjectType FROM Scaling WHERE GCRecord IS NULL AND Hierarchy=-1"))
            {
                while (dt.Read())
                {
                    // Rows with a NULL or empty Mapping are skipped. A database NULL arrives as
                    // DBNull, whose ToString() is empty, so the empty check covers it.
                    if (dt[0] != null && dt[0].ToString() != "")
                    {
                        string newId = Guid.NewGuid().ToString();
                        Database.Insert("Scaling", new[] { @"Oid", @"Hierarchy", @"Mapping", @"OptimisticLockField", @"ObjectType" }, new[] { newId, EOF, dt[0].ToString(), @"0", dt[1].ToString() });
                        Database.Insert("ServiceScaling", new[] { "Oid" }, new[] { newId });
                    }
                }
            }

            //Manage DataFitting labels
            using (IDataReader fnl = Database.Select("Oid,Labels", "TypeIdentity"))
            {
                while (fnl.Read())
                {
                    if (fnl[0] != null && fnl[1] != null && fnl[1].ToString() != "")
                    {
                        // Appends one separator, e.g. 'a;b' becomes 'a;b;'. Running this step
                        // twice would add a second semicolon.
                        string labelList = fnl[1].ToString() + @";";
                        // Each row is updated with a WHERE clause built from its Oid while the
                        // reader over TypeIdentity is still open.
                        Database.Update("TypeIdentity",
                                        new[] { @"Labels" },
                                        new[] { labelList },
                                       @"Oid='" + fnl[0] + @"'"
                        );
                    }
                }
            }

            // Concatenating with "" turns the id into the string "225".
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { "" + VersionID });
        }

        #endregion

        #region Implementation of IMigration

        public override void Down()
        {
        }

        #endregion
    }
}
