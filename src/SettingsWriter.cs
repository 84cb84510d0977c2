/*
 * Saves a SettingsDesc as XML in the layout that SettingsReader parses. The file has a root
 * element carrying a version attribute, a single rules element, and one rule element per RuleDesc
 * with folders, time, files and action children. The constructor only stores its arguments;
 * Proceed builds the whole document in memory and writes it with one Save call at the end.
 */
using draranor.desc;
using draranor.enums;
using System.IO;
using System.Xml;

namespace draranor {
    public class SettingsWriter {

        private SettingsDesc settings;
        private System.Version version;
        private string path;

        public SettingsWriter(string path, System.Version version, SettingsDesc settings) {
            this.path = path;
            this.version = version;
            this.settings = settings;
        }

        /// <summary>
        /// Each rule's Time, Filenames and Action are read directly without null checks. The
        /// RuleDesc constructors always set them.
        /// </summary>
        public void Proceed() {
            XmlDocument doc = new XmlDocument();
            XmlElement el_root = doc.CreateElement("zenvivo-dfot");
            el_root.SetAttribute("version", version.ToString(2));
            XmlElement el_rules = doc.CreateElement("rules");
            foreach (RuleDesc rule in settings.Rules) {
                XmlElement el_rule = doc.CreateElement("rule");
                el_rule.SetAttribute("enabled", rule.Active ? "yes" : "no");
                el_rule.SetAttribute("name", rule.Name);
                // The id is written so that SettingsReader restores the same Id. RuleDesc equality
                // depends on that Id.
                el_rule.SetAttribute("id", rule.Id);
                XmlElement el_folders = doc.CreateElement("folders");
                foreach (FolderDesc fd in rule.Folders) {
                    XmlElement el_folder = doc.CreateElement("folder");
                    el_folder.SetAttribute("path", fd.Path);
                    el_folder.SetAttribute("sub-folders", fd.IncludeSubFolders ? "yes" : "no");
                    el_folder.SetAttribute("delete-empty", fd.DeleteEmptyFolders ? "yes" : "no");
                    el_folders.AppendChild(el_folder);
                }
                el_rule.AppendChild(el_folders);
                XmlElement el_time = doc.CreateElement("time");
                el_time.SetAttribute("match", TimeMatchTypeExt.ToString(rule.Time.MatchFilesTimeType));
                el_time.SetAttribute("type", MatchFilesWhichTypeExt.ToString(rule.Time.MatchFilesType));
                // The type element is always appended. It stays empty when the match mode matches
                // none of the cases below.
                XmlElement el_type = doc.CreateElement("type");
                switch(rule.Time.MatchFilesType) {
                    case MatchFilesWhichType.OLDER_NEWER_THAN_X:
                        el_type.SetAttribute("older-newer", OlderNewerTypeExt.ToString(rule.Time.OlderNewerType));
                        // PeriodValue is stored under "days" whatever PeriodType is, matching the
                        // attribute that SettingsReader reads.
                        el_type.SetAttribute("days", rule.Time.PeriodValue.ToString());
                        el_type.SetAttribute("period", PeriodTypeExt.ToString(rule.Time.PeriodType));
                        break;
                    case MatchFilesWhichType.OLDER_NEWER_THAN_DATE:
                        el_type.SetAttribute("older-newer", OlderNewerTypeExt.ToString(rule.Time.OlderNewerType));
                        // The "s" format writes yyyy-MM-ddTHH:mm:ss, which SettingsReader reads
                        // back with DateTime.Parse.
                        el_type.SetAttribute("date", rule.Time.LeftDate.ToString("s"));
                        break;
                    case MatchFilesWhichType.OLDER_NEWER_BETWEEN:
                        el_type.SetAttribute("are-arent", AreArentTypeExt.ToString(rule.Time.AreArentType));
                        el_type.SetAttribute("date-left", rule.Time.LeftDate.ToString("s"));
                        el_type.SetAttribute("date-right", rule.Time.RightDate.ToString("s"));
                        break;
                }
                el_time.AppendChild(el_type);
                el_rule.AppendChild(el_time);
                XmlElement el_files = doc.CreateElement("files");
                el_files.SetAttribute("type", FilenamesMatchTypeExt.ToString(rule.Filenames.MatchType));
                // The size filter is always written, even when unused, and is placed before the
                // file patterns. The reader accepts the elements in any order.
                XmlElement el_by_size = doc.CreateElement("by-size");
                el_by_size.SetAttribute("compare", CompareTypeExt.ToString(rule.Filenames.SizeCompare));
                el_by_size.SetAttribute("value", rule.Filenames.SizeValue.ToString());
                el_by_size.SetAttribute("unit", FileSizeUnitTypeExt.ToString(rule.Filenames.SizeUnit));
                el_files.AppendChild(el_by_size);
                foreach (FilenameItemDesc fid in rule.Filenames.Items) {
                    XmlElement el_file = doc.CreateElement("file");
                    el_file.SetAttribute("pattern", fid.Pattern);
                    el_file.SetAttribute("match", PatternMatchTypeExt.ToString(fid.MatchType));
                    el_files.AppendChild(el_file);
                }
                el_files.SetAttribute("hidden", rule.Filenames.DeleteHiddenFiles ? "yes" : "no");
                el_files.SetAttribute("system", rule.Filenames.DeleteSystemFiles ? "yes" : "no");
                el_files.SetAttribute("read-only", rule.Filenames.DeleteReadOnly ? "yes" : "no");
                el_rule.AppendChild(el_files);
                XmlElement el_action = doc.CreateElement("action");
                el_action.SetAttribute("type", DeleteActionTypeExt.ToString(rule.Action.Type));
                el_action.SetAttribute("path", rule.Action.DirPath);
                el_action.SetAttribute("overwrite", rule.Action.OverwriteFiles ? "yes" : "no");
                el_action.SetAttribute("keep-structure", rule.Action.KeepStructure ? "yes" : "no");
                el_action.SetAttribute("compress", rule.Action.Compress ? "yes" : "no");
                el_action.SetAttribute("zip-filename", rule.Action.ZipFilename);
                el_action.SetAttribute("zip-append-date", rule.Action.ZipAppendDate ? "yes" : "no");
                el_rule.AppendChild(el_action);
                el_rules.AppendChild(el_rule);
            }
            el_root.AppendChild(el_rules);
            doc.AppendChild(el_root);
            // Save replaces any existing file at the path.
            doc.Save(path);
        }
    }

}
