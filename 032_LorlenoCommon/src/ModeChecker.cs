/*
 * IsDebugMode reads false until a value is assigned, because the getter also requires IsSet.
 * Assigning IsDebugMode sets IsSet, and clearing IsSet hides the stored value again.
 */
namespace Lorleno.Common
{
    public static class ModeChecker
    {
        static ModeChecker()
        {
            IsSet = false;
            _isDebugMode = true;
        }

        public static bool IsSet { get; set; }
        public static bool IsDebugMode
        {
            get { return IsSet && _isDebugMode; }
            set
            {
                IsSet = true;
                _isDebugMode = value;
            }
        }

        private static bool _isDebugMode;
    }
}
