/*
 * Two-way flag, ARE or ARENT; an unset field holds ARE.
 */
namespace draranor.enums
{
    public enum AreArentType
    {
        ARE , 
        ARENT 
    }
}
