/*
 * Comparison direction, GREATER or LESS; GREATER is the zero default.
 */
namespace draranor.enums
{
    public enum CompareType
    {
        GREATER,
        LESS
    }
}
