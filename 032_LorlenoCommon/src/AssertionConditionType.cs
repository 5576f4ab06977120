/*
 * Names the four conditions an assertion can test, each with a fixed value.
 */
namespace Lorleno.Common
{
    public enum AssertionConditionType
    {
        IS_TRUE = 0,
        IS_FALSE = 1,
        IS_NULL = 2,
        IS_NOT_NULL = 3,
    }
}
