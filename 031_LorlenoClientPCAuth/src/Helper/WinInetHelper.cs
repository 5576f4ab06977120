using System;
using System.Runtime.InteropServices;

namespace Lorleno.Client.PCAuth.Helper
{
    /// <summary>
    /// Calls WinINet directly; handle 0 applies each option to the whole process.
    /// </summary>
    internal static class WinInetHelper
    {
        [DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool InternetSetOption(int hInternet, int dwOption, IntPtr lpBuffer, int dwBufferLength);

        public static bool SupressCookiePersist()
        {
            return SetOption(81, 3); // INTERNET_SUPPRESS_COOKIE_PERSIST = 3
        }

        public static bool EndBrowserSession()
        {
            return SetOption(42, null); // INTERNET_OPTION_END_BROWSER_SESSION = 42
        }

        /// <summary>
        /// A null option passes a null buffer of size 0; otherwise a 4-byte int is allocated,
        /// written and freed after the call. Where WinINet is absent (Mono) there is no browser
        /// session to end, and false is returned.
        /// </summary>
        private static bool SetOption(int settingCode, int? option)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return false;
            }
            IntPtr optionPtr = IntPtr.Zero;
            int size = 0;
            if (option != null)
            {
                size = 4;
                optionPtr = Marshal.AllocCoTaskMem(size);
                Marshal.WriteInt32(optionPtr, option.Value);
            }
            bool success = InternetSetOption(0, settingCode, optionPtr, size);
            if (optionPtr != IntPtr.Zero) Marshal.FreeCoTaskMem(optionPtr);
            return success;
        }
    }
}
