/*
 * Bit flags that can be combined. Installed uses bit 0, TrialExpired uses bit 1, and
 * BizTalkCheckDisabled uses bit 30. Empty is 0.
 */
using System;

namespace Lorleno.Common.Management
{
    [Flags]
    public enum BizTalkNotificationFlag
    {
        Empty = 0x00000000,
        Installed = 0x00000001,
        TrialExpired = 0x00000002,
        BizTalkCheckDisabled = 0x40000000,
    }
}
