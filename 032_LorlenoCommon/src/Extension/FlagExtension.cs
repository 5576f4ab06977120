/*
 * Reports whether two enum values share any set bit, compared as unsigned 32-bit integers.
 */
using System;

namespace Lorleno.Common.Extension
{
    public static class FlagExtension
    {
        public static bool IsContain(this Enum input, Enum matchTo)
        {
            return (Convert.ToUInt32(input) & Convert.ToUInt32(matchTo)) != 0;
        }
    }
}
