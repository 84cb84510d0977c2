/*
 * Converts FilenamesMatchType values to and from short lowercase names.
 */
using System;

namespace draranor.enums
{
    public class FilenamesMatchTypeExt
    {
        /// <summary>
        /// Values other than the three match types throw NotImplementedException.
        /// </summary>
        public static string ToString(FilenamesMatchType type)
        {
            switch (type)
            {
                case FilenamesMatchType.ALL_FILES:
                    return "all";
                case FilenamesMatchType.BY_PATTERN:
                    return "pattern";
                case FilenamesMatchType.BY_SIZE:
                    return "size";
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Comparison is case-sensitive; any string other than "pattern" or "size" yields
        /// ALL_FILES, and a null input throws.
        /// </summary>
        public static FilenamesMatchType FromString(string input)
        {
            if (input.Equals(ToString(FilenamesMatchType.BY_PATTERN)))
                return FilenamesMatchType.BY_PATTERN;
            if (input.Equals(ToString(FilenamesMatchType.BY_SIZE)))
                return FilenamesMatchType.BY_SIZE;
            return FilenamesMatchType.ALL_FILES;
        }
    }
}
