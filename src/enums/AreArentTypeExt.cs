/*
 * Converts AreArentType to and from its text. FromString gives ARENT only for exactly "aren't",
 * and ARE for any other string; a null input throws.
 */
using System;

namespace draranor.enums
{
    public class AreArentTypeExt
    {
        public static string ToString(AreArentType type)
        {
            switch (type)
            {
                case AreArentType.ARENT:
                    return "aren't";
                case AreArentType.ARE:
                default:
                    return "are";
            }
        }

        public static AreArentType FromString(string input)
        {
            if (input.Equals(ToString(AreArentType.ARENT)))
                return AreArentType.ARENT;
            return AreArentType.ARE;
        }
    }
}
