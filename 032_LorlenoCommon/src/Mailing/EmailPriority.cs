/*
 * Low is 0, so the default value is Low. Medium is 1 and High is 2.
 */
namespace Lorleno.Common.Mailing
{
    public enum EmailPriority
    {
        Low = 0x00,
        Medium,
        High
    }
}
