/*
 * Groups four public string constants so other code can share one copy of each name.
 */
namespace Cysalix.Licence
{
    public class ElementConstants
    {
        public const string LICENCE_KEY = "CysalixLicenceKey";
        public const string REMINDER_FLAG = "DontRemindSetDate";
        public const string PCD = "PCD";
        public const string ROOT = "root";
    }
}
