/*
 * Converts CompareType to and from its text. FromString gives LESS only for exactly "less", with
 * case mattering, and GREATER for any other string; a null input throws.
 */
using System;

namespace draranor.enums
{
    public class CompareTypeExt
    {
        public static string ToString(CompareType type)
        {
            switch (type)
            {
                case CompareType.LESS:
                    return "less";
                case CompareType.GREATER:
                default:
                    return "greater";
            }
        }

        public static CompareType FromString(string input)
        {
            if (input.Equals(ToString(CompareType.LESS)))
                return CompareType.LESS;
            return CompareType.GREATER;
        }
    }
}
