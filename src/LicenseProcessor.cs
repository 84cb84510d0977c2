/*
 * Reads the license.key file from the application directory, decodes it and publishes the outcome
 * as a LicenseDesc. The constructor only builds the path, so Proceed must run before LicenseDesc
 * holds anything. The file is base64 text of an XML document whose key element holds base64 of a
 * second XML document. That inner document supplies the registered-by name and an application id,
 * which is compared with DEFS.APP_LICENSE_ID. Any exception while reading or parsing is logged and
 * yields a descriptor with valid false.
 */
using draranor.desc;
using NLog;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace draranor
{
    /// <summary>
    /// processor to look and check the license file
    /// </summary>
    class LicenseProcessor
    {
        #region Properties
        /// <summary>
        /// the path of the license file
        /// </summary>
        [DefaultValue(null)]
        private string Filepath { get; set; }

        /// <summary>
        /// the license data
        /// </summary>
        public LicenseDesc LicenseDesc { get; private set; }
        #endregion
        private NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// ctor
        /// </summary>
        public LicenseProcessor()
        {
            var appPath = DEFS.GetApplicationDirectoryPath();
            log.Info("appData: " + appPath);

            this.Filepath = Path.Combine(appPath, "license.key");
            log.Info("filepath: " + this.Filepath);

            // Stays null until Proceed runs, so callers reading it earlier get null.
            this.LicenseDesc = null;
        }

        #region Public Methods
        public void Proceed()
        {
            // initialize
            var present = false;
            // Set to true only after the application id check passes, so every other exit,
            // including exceptions, keeps it false.
            var valid = false;
            var registeredby = string.Empty;

            try
            {
                // check for presence
                if (!File.Exists(this.Filepath))
                {
                    log.Info("file not exists: " + this.Filepath);
                    // A missing file is not an error and reports present false, valid false and an
                    // empty registered-by string.
                    this.LicenseDesc = new LicenseDesc(present, valid, registeredby);
                    return;
                }

                log.Info("file exists: " + this.Filepath);
                present = true;

                // open stream
                using(var stream = new FileStream(this.Filepath, FileMode.Open))
                {
                    // read the data
                    // read datalen from file
                    
                    var dataLen = (int)stream.Length;
                    log.Info("len: " + dataLen.ToString());

                    var data = new Byte[dataLen];

                    int bytesReaded;
                    int offset = 0;
                    // Read may return fewer bytes than asked, so offsets accumulate until Read
                    // returns 0; for a 100-byte file read as 60 then 40, offset goes 60, 100, and
                    // the next call asks for 0 bytes and ends the loop.
                    while ((bytesReaded = stream.Read(data, offset, dataLen - offset)) > 0)
                        offset += bytesReaded;

                    // retrieve string data
                    var data64 = Encoding.UTF8.GetString(data);
                    // FromBase64String throws FormatException on bad input, which the catch below
                    // turns into valid false.
                    var xml = Encoding.UTF8.GetString(Convert.FromBase64String(data64));
                    
                    log.Info("string xml len: " + xml.Length.ToString());

                    // extract readed license key
                    var xmlDoc = new XmlDocument();
                    // A null resolver stops LoadXml from resolving external resources such as
                    // DTDs.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(xml);

                    var xmlRoot = xmlDoc.DocumentElement;
                    // If there is no key child, SelectSingleNode returns null and InnerText
                    // throws; the catch handles it.
                    var xmlKeyNode = xmlRoot.SelectSingleNode("key");
                    var keyBase64 = xmlKeyNode.InnerText;

                    // alloc a new xml to load the key
                    var keyXml = Encoding.UTF8.GetString(Convert.FromBase64String(keyBase64));

                    // process license
                    xmlDoc.LoadXml(keyXml);
                    xmlRoot = xmlDoc.DocumentElement;

                    // read register
                    var xmlRegister = xmlRoot.SelectSingleNode("registered");
                    // Assigned before the id check, so if a later step throws, the final
                    // descriptor still carries this name with valid false.
                    registeredby = xmlRegister.Attributes["by"].InnerText;

                    // read application node
                    var xmlApplication = xmlRoot.SelectSingleNode("application");
                    var xmlAttribId = xmlApplication.Attributes["id"].InnerText;

                    // check for valid application id
                    if (!xmlAttribId.Equals(DEFS.APP_LICENSE_ID, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // A mismatched id reports a null name and returns before the final
                        // assignment.
                        this.LicenseDesc = new LicenseDesc(true, false, null);
                        log.Info("license key not valid, appid doesnt match");
                        return;
                    }
                }

                // should be valid
                valid = true;
                log.Info("license key valid");
            }
            catch (Exception ex)
            {
                // Execution falls through to the final assignment with whatever present and
                // registeredby reached.
                log.ErrorException("cannot read license key", ex);
            }

            this.LicenseDesc = new LicenseDesc(present, valid, registeredby);
        }
        #endregion
    }
}
