namespace draranor.desc
{
    /// <summary>
    /// inidicates a valid || invalid license found
    /// </summary>
    public class LicenseDesc
    {
        /// <summary>
        /// license is present
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool IsPresent { get; private set; }

        /// <summary>
        /// license is valid
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool IsValid { get; private set; }

        /// <summary>
        /// the license registered by properties
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public string RegisteredBy { get; private set; }

        private NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// license ctor
        /// </summary>
        /// <param name="present"></param>
        /// <param name="valid"></param>
        /// <param name="registeredby"></param>
        public LicenseDesc(bool present, bool valid, string registeredby)
        {
            // Trace level only; registeredby may be null or empty here.
            log.Trace("present: {0}, valid: {1}, registeredby: {2}", present, valid, registeredby);

            // The setters are private, so these values are fixed after construction; the
            // DefaultValue attributes do not set them.
            this.IsPresent = present;
            this.IsValid = valid;
            this.RegisteredBy = registeredby;
        }
    }
}
