/*
 * Period lengths whose values are seconds, serialized under snake_case names. Most are exact
 * multiples, such as FiveMinutes 300 = 5 × 60 and OneWeek 604800 = 7 × 86400. The calendar periods
 * are fixed at their longest length: OneMonth 2678400 = 31 × 86400 and OneYear 31622400 = 366 ×
 * 86400. Adding them to a date therefore does not follow real month or year ends.
 */
using System.Runtime.Serialization;

namespace Lorleno.Common.Enums
{
    public enum TimePeriod
    {
        [EnumMember(Value = "second")]
        OneSecond = 1,

        [EnumMember(Value = "five_seconds")]
        FiveSeconds = 5,

        [EnumMember(Value = "fifteen_seconds")]
        FifteenSeconds = 15,

        [EnumMember(Value = "thirty_seconds")]
        ThirtySeconds = 30,

        [EnumMember(Value = "minute")]
        OneMinute = 60,

        [EnumMember(Value = "five_minutes")]
        FiveMinutes = 300,

        [EnumMember(Value = "fifteen_minutes")]
        FifteenMinutes = 900,

        [EnumMember(Value = "thirty_minutes")]
        ThirtyMinutes = 1800,

        [EnumMember(Value = "hour")]
        OneHour = 3600,

        [EnumMember(Value = "two_hours")]
        TwoHours = 7200,

        [EnumMember(Value = "three_hours")]
        ThreeHours = 10800,

        [EnumMember(Value = "four_hours")]
        FourHours = 14400,

        [EnumMember(Value = "six_hours")]
        SixHours = 21600,

        [EnumMember(Value = "twelve_hours")]
        TwelveHours = 43200,

        [EnumMember(Value = "day")]
        OneDay = 86400,

        [EnumMember(Value = "week")]
        OneWeek = 604800,

        [EnumMember(Value = "month")]
        OneMonth = 2678400,

        [EnumMember(Value = "year")]
        OneYear = 31622400
    }
}
