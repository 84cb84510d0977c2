/*
 * Direction of a time match; an unset field holds OLDER.
 */
namespace draranor.enums
{
    public enum OlderNewerType
    {
        OLDER ,
        NEWER 
    }
}
