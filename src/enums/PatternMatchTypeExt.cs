/*
 * Maps PatternMatchType to "exact", "regex" or "wildcards" and back, with EXACT as the fallback in
 * both directions.
 */
using System;

namespace draranor.enums
{
    public class PatternMatchTypeExt
    {
        public static string ToString(PatternMatchType input)
        {
            switch(input)
            {
                case PatternMatchType.EXACT:
                    return "exact";
                case PatternMatchType.REGEX:
                    return "regex";
                // The stored text is "wildcards", and FromString matches against this output, so
                // that spelling is the one it accepts.
                case PatternMatchType.WILDCARS:
                    return "wildcards";

                default:
                    return "exact";
            }
        }
        public static PatternMatchType FromString(string input)
        {
            if (input.Equals(ToString(PatternMatchType.EXACT)))
                return PatternMatchType.EXACT;
            if (input.Equals(ToString(PatternMatchType.REGEX)))
                return PatternMatchType.REGEX;
            if (input.Equals(ToString(PatternMatchType.WILDCARS)))
                return PatternMatchType.WILDCARS;

            // Unmatched or differently cased strings, for example "Regex", become EXACT.
            return PatternMatchType.EXACT;
        }
    }
}
