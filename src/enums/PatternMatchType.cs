namespace draranor.enums
{
    /// <summary>
    /// Specifies wheter the pattern will be treated as
    /// exact pattern, wildcars or regular expression 
    /// </summary>
    public enum PatternMatchType
    {
        /// <summary>
        /// EXACT is 0 and therefore the default of an unassigned field.
        /// </summary>
        EXACT ,
        WILDCARS  ,
        REGEX 
    }
}
