namespace draranor.enums
{
    /// <summary>
    /// represents unit of file size.
    /// B stands for bytes while K,M and G
    /// Standar for kilobytes, megabytes and gigabytes
    /// </summary>
    public enum FileSizeUnitType
    {
        /// <summary>
        /// Declared from smallest to largest unit; B is 0 and the default.
        /// </summary>
        B,KB,MB,GB
    }
}
