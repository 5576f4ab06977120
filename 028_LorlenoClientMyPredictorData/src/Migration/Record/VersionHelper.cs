/*
 * Decides whether a migration can be skipped by reading the current version, which is stored as a
 * negative applied migration number.
 */
using System.Linq;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    internal static class VersionHelper
    {
        public static bool IsVersionUpToDate(int version, ITransformationProvider provider)
        {
            if ((provider.AppliedMigrations != null) && (provider.AppliedMigrations.Count > 0))
            {
                // Try negative first
                long number = provider.AppliedMigrations.Min();
                // Example: for applied {-400, 10} the minimum is -400 and the current version is
                // 400, so version 395 returns true and 435 returns false; with no negative entry
                // the result is false.
                if (number >= 0)
                {
                    return false;
                }
                long currentVersion = -number;
                if (version > currentVersion)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
    }
}
