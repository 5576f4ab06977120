/*
 * Bit flags. HasBizTalks is bit 0, HasManyBizTalks is bit 1 and LoggedIn is bit 2, so HasBizTalks
 * | LoggedIn equals 5.
 */
using System;

namespace Lorleno.Common.Management
{
    [Flags]
    public enum UserNotificationFlag
    {
        Empty = 0x00000000,
        HasBizTalks = 0x00000001,
        HasManyBizTalks = 0x00000002,
        LoggedIn = 0x00000004
    }
}
