/*
 * Resets XPO's global defaults, so sessions must be passed explicitly and EndEdit does not save.
 */
using DevExpress.Xpo;

namespace Lorleno.Common.Data.DataAccess.Xpo
{
    public static class XpoHelper
    {
        public static void Init()
        {
            XpoDefault.Session = null;
            XpoDefault.DataLayer = null;
            XPBaseObject.AutoSaveOnEndEdit = false;
        }
    }
}
