/*
 * Converts TimeMatchType values to and from lowercase words, falling back to modification time in
 * both directions.
 */
using System;

namespace draranor.enums
{
    public class TimeMatchTypeExt
    {
        public static String ToString(TimeMatchType input)
        {
            switch (input)
            {
                case TimeMatchType.ACCESS_TIME:
                    {
                        return "access";
                    }
                case TimeMatchType.CREATION_TIME:
                    {
                        return "creation";
                    }
                // Any other value, such as (TimeMatchType)7, also gives "modification".
                case TimeMatchType.MODIFICATION_TIME:
                default:
                    {
                        return "modification";
                    }
            }
        }

        /// <summary>
        /// Matches by comparing with ToString's output, so the words live in one place; the
        /// comparison is case-sensitive, so "Access" falls through, and a null input throws
        /// NullReferenceException.
        /// </summary>
        public static TimeMatchType FromString( String input)
        {
            if (input.Equals(ToString(TimeMatchType.ACCESS_TIME))) {
                return TimeMatchType.ACCESS_TIME;
            }
            else if (input.Equals(ToString(TimeMatchType.CREATION_TIME)))
            {
                return TimeMatchType.CREATION_TIME;
            }
            else if (input.Equals(ToString(TimeMatchType.MODIFICATION_TIME)))
            {
                return TimeMatchType.MODIFICATION_TIME;
            }
            // Any unmatched string ends up here as modification time.
            return TimeMatchType.MODIFICATION_TIME;
        }
    }
}
