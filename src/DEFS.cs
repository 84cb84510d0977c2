using System;
using System.IO;

namespace draranor {
    public class DEFS {

        /// <summary>
        /// License identifier of the application.
        /// </summary>
        public static string APP_LICENSE_ID = "LIC-YOUR-LICENSE-ID";

        /// <summary>
        /// Application name.
        /// </summary>
        public static string APP_NAME = "ZENVIVO Delete Files Older Than";

        /// <summary>
        /// Version of the application.
        /// </summary>
        public static Version APP_VERSION = new Version(1, 1, 4);

        /// <summary>
        /// Per-user folder under the roaming application data folder, named after APP_NAME.
        /// Renaming the application changes where license.key is written and removed.
        /// </summary>
        public static string GetApplicationDirectoryPath() {
            return Path.Combine(Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData), DEFS.APP_NAME);
        }
    }
}
