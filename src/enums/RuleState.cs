/*
 * Four rule states; NOT_STARTED is the zero default value.
 */
namespace draranor.enums
{
    public enum RuleState
    {
        NOT_STARTED , RUNNING , FINISHED , WAITING 
    }
}
