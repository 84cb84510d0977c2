/*
 * Three file-selection modes; ALL_FILES is the zero default value.
 */
namespace draranor.enums
{
    public enum FilenamesMatchType
    {
        ALL_FILES,
        BY_SIZE,
        BY_PATTERN
        
    }
}
