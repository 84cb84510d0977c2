/*
 * Period units, numbered from SECOND (0) up to YEAR (5).
 */
namespace draranor.enums
{
    public enum PeriodType
    {
        SECOND , MINUTE , HOUR , DAY, MONTH , YEAR 
    }
}
