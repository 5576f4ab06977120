// Stand-in for DevExpress.XtraPrinting.Native.Helper: small checks on collections.
using System.Collections;

namespace DevExpress.XtraPrinting.Native
{
    public static class Helper
    {
        /// <summary>True for a null collection or one with no items.</summary>
        public static bool IsEmpty(ICollection collection)
        {
            return collection == null || collection.Count == 0;
        }
    }
}
