/*
 * Converts MatchFilesWhichType values to the short keys "between", "date" and "period" and back.
 * ToString maps unrecognised values to "period". FromString returns OLDER_NEWER_THAN_DATE for any
 * text other than "period" or "between", including "date" itself.
 */
using System;

namespace draranor.enums
{
    public class MatchFilesWhichTypeExt
    {
        public static string ToString(MatchFilesWhichType type)
        {
            switch(type)
            {
                case MatchFilesWhichType.OLDER_NEWER_BETWEEN:
                    return "between";
                case MatchFilesWhichType.OLDER_NEWER_THAN_DATE:
                    return "date";
                case MatchFilesWhichType.OLDER_NEWER_THAN_X:
                default:
                    return "period";
            }
        }
        public static MatchFilesWhichType FromString(string input)
        {
            // Equals is case-sensitive, and a null input throws here.
            if (input.Equals(ToString(MatchFilesWhichType.OLDER_NEWER_THAN_X)))
                return MatchFilesWhichType.OLDER_NEWER_THAN_X;
            if (input.Equals(ToString(MatchFilesWhichType.OLDER_NEWER_BETWEEN)))
                return MatchFilesWhichType.OLDER_NEWER_BETWEEN;
            
            return MatchFilesWhichType.OLDER_NEWER_THAN_DATE;
        }
    }
}
