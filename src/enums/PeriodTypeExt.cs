/*
 * Translates PeriodType to lowercase unit names and back. FromString compares the input,
 * case-sensitively, with ToString's output for each member in turn. ToString and FromString use
 * different fallbacks.
 */
using System;

namespace draranor.enums
{
    /// <summary>
    /// periodtype ext to translate string to enum or viceversa
    /// </summary>
    public class PeriodTypeExt
    {
        public static string ToString(PeriodType type)
        {
            switch(type)
            {
                case PeriodType.SECOND:
                    return "second";
                case PeriodType.MINUTE:
                    return "minute";
                case PeriodType.HOUR:
                    return "hour";
                case PeriodType.MONTH:
                    return "month";
                case PeriodType.YEAR:
                    return "year";
                // DAY and any unrecognised value both give "day".
                case PeriodType.DAY:
                default:
                    return "day";
            }
        }
        public static PeriodType FromString(string input)
        {
            if (input.Equals(ToString(PeriodType.DAY)))
                return PeriodType.DAY;
            if (input.Equals(ToString(PeriodType.HOUR)))
                return PeriodType.HOUR;
            if (input.Equals(ToString(PeriodType.MINUTE)))
                return PeriodType.MINUTE;
            if (input.Equals(ToString(PeriodType.MONTH)))
                return PeriodType.MONTH;
            if (input.Equals(ToString(PeriodType.SECOND)))
                return PeriodType.SECOND;
            
            // Reached by "year" and also by any unrecognised text such as "Day" or "week", which
            // all parse as YEAR, whereas ToString falls back to "day".
            return PeriodType.YEAR;
        }
    }
}
