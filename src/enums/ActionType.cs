/*
 * Lists four action kinds; PERMANENT is the zero default value.
 */
namespace draranor.enums
{
    public enum ActionType
    {
        PERMANENT ,
        RECYCLE_BIN,
        MOVE,
        COPY

    }
}
