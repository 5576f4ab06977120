/*
 * Maps the running Windows version onto a small enum by platform and major and minor numbers,
 * returning Empty when nothing matches.
 */
using System;

namespace Lorleno.Common.Helper
{
    public static class OsVersionHelper
    {
        public enum OsVersion
        {
            Empty, Win95, Win98, Win98SE, WinMe, WinNT351, WinNT400, Win2000, WinXP, WinVista, Win7
        }

        public static OsVersion GetOsVersion()
        {
            var osVersion = OsVersion.Empty;

            var os = Environment.OSVersion;
            // Major minor information.
            var version = os.Version;
            // On the 9x platform only the minor number is checked: 0, 10 and 90 map to 95, 98 and
            // Me, and any other minor leaves Empty.
            if (os.Platform == PlatformID.Win32Windows)
            {
                switch (version.Minor)
                {
                    case 0:
                        osVersion = OsVersion.Win95;
                        break;
                    case 10:
                        osVersion = version.Revision.ToString()=="2222A"? OsVersion.Win98SE:OsVersion.Win98;
                        break;
                    case 90:
                        osVersion = OsVersion.WinMe;
                        break;
                }
            }
            else if (os.Platform == PlatformID.Win32NT)
            {
                // On the NT platform major versions 3 through 6 are recognised; any other major,
                // such as 10, returns Empty.
                switch (version.Major)
                {
                    case 3:
                        osVersion = OsVersion.WinNT351;
                        break;
                    case 4:
                        osVersion = OsVersion.WinNT400;
                        break;
                    // 5.0 is Win2000 and any other 5.x, such as 5.1 or 5.2, is WinXP.
                    case 5:
                        if (version.Minor == 0)
                            osVersion = OsVersion.Win2000;
                        else
                            osVersion = OsVersion.WinXP;
                        break;
                    // Every 6.x other than 6.0 maps to Win7, so 6.1, 6.2 and 6.3 all return Win7.
                    case 6:
                        if (version.Minor == 0)
                            osVersion = OsVersion.WinVista;
                        else
                            osVersion = OsVersion.Win7;
                        break;
                }
            }
            return osVersion;
        }
    }
}
