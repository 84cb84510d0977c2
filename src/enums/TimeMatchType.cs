/*
 * Chooses which file time stamp to compare; TimeMatchTypeExt maps these to words.
 */
namespace draranor.enums
{
    public enum TimeMatchType
    {
        MODIFICATION_TIME , CREATION_TIME , ACCESS_TIME 
    }
}
