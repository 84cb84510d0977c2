/*
 * Converts FileSizeUnitType values to and from lowercase short names.
 */
using System;

namespace draranor.enums
{
    public class FileSizeUnitTypeExt
    {
        /// <summary>
        /// Enum values other than the four units throw NotImplementedException.
        /// </summary>
        public static string ToString(FileSizeUnitType type)
        {
            switch (type)
            {
                case FileSizeUnitType.B:
                    return "b";
                case FileSizeUnitType.GB:
                    return "gb";
                case FileSizeUnitType.KB:
                    return "kb";
                case FileSizeUnitType.MB:
                    return "mb";
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Comparison is case-sensitive; any string other than "kb", "mb" or "gb", including "b"
        /// and "KB", yields B, and a null input throws.
        /// </summary>
        public static FileSizeUnitType FromString(string input)
        {
            if (input.Equals(ToString(FileSizeUnitType.KB)))
                return FileSizeUnitType.KB;
            if (input.Equals(ToString(FileSizeUnitType.MB)))
                return FileSizeUnitType.MB;
            if (input.Equals(ToString(FileSizeUnitType.GB)))
                return FileSizeUnitType.GB;
            return FileSizeUnitType.B;
        }
    }
}
