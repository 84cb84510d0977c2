/*
 * Three forms of time match; OLDER_NEWER_THAN_X is the zero default.
 */
namespace draranor.enums
{
    public enum MatchFilesWhichType
    {
        OLDER_NEWER_THAN_X,
        OLDER_NEWER_THAN_DATE,
        OLDER_NEWER_BETWEEN

    }
}
