/*
 * Maps OlderNewerType to "newer" or "older" and back. Values other than NEWER print as "older",
 * and any text other than exactly "newer" parses as OLDER.
 */
using System;

namespace draranor.enums
{
    /// <summary>
    /// olderNewer string helpers
    /// </summary>
    public class OlderNewerTypeExt
    {
        public static string ToString(OlderNewerType type)
        {
            switch(type)
            {
                case OlderNewerType.NEWER:
                    return "newer";
                case OlderNewerType.OLDER:
                default:
                    return "older";
            }
        }
        public static OlderNewerType FromString(string input)
        {
            if (input.Equals(ToString(OlderNewerType.NEWER)))
                return OlderNewerType.NEWER;

            return OlderNewerType.OLDER;
        }
    }
}
