/*
 * Parses the settings XML into a SettingsDesc, one RuleDesc per rule element. Each rule is read
 * from its id, name and enabled attributes and from child elements named folders, time, files and
 * action. This is the same layout that SettingsWriter produces. A missing required attribute makes
 * the lookup return null, and reading its InnerText then throws. A number or date that cannot be
 * parsed also throws.
 */
using draranor.desc;
using draranor.enums;
using draranor.helpers;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace draranor {
    public class SettingsReader {
        Logger log = LogManager.GetCurrentClassLogger();

        public SettingsReader(string path) {
            log.Trace("path: {0}", path);
            Path = path;
        }

        /// <summary>
        /// Holds the file path given to the constructor; it is read again on every access to
        /// Settings.
        /// </summary>
        string Path { get; set; }

        /// <summary>
        /// Rebuilds the settings from disk on each get, so two reads give separate object graphs. A
        /// missing file gives an empty rule list.
        /// </summary>
        public SettingsDesc Settings {
            get {
                var sd = new SettingsDesc();
                if (!File.Exists(Path)) {
                    log.Info("file not exists: {0}", Path);
                    return sd;
                }
                XmlDocument doc = new XmlDocument();
                log.Info("loading xml file");
                doc.Load(Path);
                // Takes the document's first node as the root element and that node's first child
                // as the rule list.
                XmlNode ruleList = doc.ChildNodes[0].ChildNodes[0];
                log.Info("xml file: {0}", ruleList.InnerXml);
                foreach(XmlNode node in ruleList.ChildNodes) {
                    // The id attribute is optional; a rule without one receives a newly generated
                    // id from the parameterless constructor.
                    String id = node.Attributes["id"] != null ? node.Attributes["id"].InnerText : null;
                    log.Info("id: {0}", id);
                    RuleDesc rd = null;
                    if(id != null) {
                        rd = new RuleDesc(id);
                    } else {
                        rd = new RuleDesc();
                    }
                    rd.Name = node.Attributes["name"].InnerText;
                    log.Info("rule name: {0}", rd.Name);
                    // Only the exact value "yes" enables a rule. The name and enabled attributes
                    // are required.
                    rd.Active = node.Attributes["enabled"].InnerText.Equals("yes");
                    log.Info("rule active: {0}", rd.Active);
                    // Child elements are chosen by name and unknown names are ignored. An absent
                    // element leaves the defaults set by the RuleDesc constructor, and a repeated
                    // element replaces the earlier one.
                    foreach(XmlNode item in node.ChildNodes) {
                        if (item.Name.Equals("folders")) {
                            log.Info("folders");
                            var lf = new List<FolderDesc>();
                            foreach (XmlNode fnode in item.ChildNodes) {
                                FolderDesc fd = new FolderDesc();
                                fd.Path = fnode.Attributes["path"].InnerText;
                                fd.IncludeSubFolders = fnode.Attributes["sub-folders"].InnerText.Equals("yes");
                                fd.DeleteEmptyFolders = fnode.Attributes["delete-empty"].InnerText.Equals("yes");
                                lf.Add(fd);
                                log.Info("folder: {0}", ConvertHelper.ToString<FolderDesc>(fd));
                            }
                            // The parsed list replaces the rule's default empty folder list.
                            rd.Folders = lf;
                        } else if (item.Name.Equals("time")) {
                            log.Info("time");
                            var td = new TimeOlderDesc();
                            td.MatchFilesTimeType = TimeMatchTypeExt.FromString(item.Attributes["match"].InnerText);
                            td.MatchFilesType = MatchFilesWhichTypeExt.FromString(item.Attributes["type"].InnerText);
                            // Only the attributes of the selected mode are read from the nested
                            // type element. All other time fields, and every time field for an
                            // unrecognized mode, keep the TimeOlderDesc defaults.
                            switch(td.MatchFilesType) {
                                case MatchFilesWhichType.OLDER_NEWER_THAN_X:
                                    td.OlderNewerType = OlderNewerTypeExt.FromString(item.SelectSingleNode("type").Attributes["older-newer"].InnerText);
                                    // The attribute named "days" supplies PeriodValue whatever
                                    // unit the "period" attribute names.
                                    td.PeriodValue = int.Parse(item.SelectSingleNode("type").Attributes["days"].InnerText);
                                    td.PeriodType = PeriodTypeExt.FromString(item.SelectSingleNode("type").Attributes["period"].InnerText);
                                    break;
                                case MatchFilesWhichType.OLDER_NEWER_THAN_DATE:
                                    td.OlderNewerType = OlderNewerTypeExt.FromString(item.SelectSingleNode("type").Attributes["older-newer"].InnerText);
                                    // DateTime.Parse uses the current culture, and it accepts the
                                    // sortable yyyy-MM-ddTHH:mm:ss form written by SettingsWriter.
                                    td.LeftDate = DateTime.Parse(item.SelectSingleNode("type").Attributes["date"].InnerText);
                                    break;
                                case MatchFilesWhichType.OLDER_NEWER_BETWEEN:
                                    td.AreArentType = AreArentTypeExt.FromString(item.SelectSingleNode("type").Attributes["are-arent"].InnerText);
                                    td.LeftDate = DateTime.Parse(item.SelectSingleNode("type").Attributes["date-left"].InnerText);
                                    td.RightDate = DateTime.Parse(item.SelectSingleNode("type").Attributes["date-right"].InnerText);
                                    break;
                            }
                            log.Info("time: {0}", ConvertHelper.ToString<TimeOlderDesc>(td));
                            rd.Time = td;
                        } else if (item.Name.Equals("files")) {
                            log.Info("files:");
                            var fd = new FilenamesDesc();
                            fd.MatchType = FilenamesMatchTypeExt.FromString(item.Attributes["type"].InnerText);
                            log.Info("match type: [{0}]", FilenamesMatchTypeExt.ToString(fd.MatchType));
                            // Within files, each "file" child adds a pattern in document order,
                            // while a "by-size" child sets the size filter. A later by-size
                            // element overwrites an earlier one.
                            foreach (XmlNode fnode in item.ChildNodes) { 
                                if (fnode.Name.Equals("file")) {
                                    FilenameItemDesc fi = new FilenameItemDesc();
                                    fi.Pattern = fnode.Attributes["pattern"].InnerText;
                                    log.Info("file pattern: [{0}]", fi.Pattern);
                                    fi.MatchType = PatternMatchTypeExt.FromString(fnode.Attributes["match"].InnerText);
                                    log.Info("match type: [{0}]", PatternMatchTypeExt.ToString(fi.MatchType));
                                    fd.Items.Add(fi);
                                } else if( fnode.Name.Equals("by-size")) {
                                    fd.SizeCompare = CompareTypeExt.FromString(fnode.Attributes["compare"].InnerText);
                                    log.Info("size compare: [{0}]", CompareTypeExt.ToString(fd.SizeCompare));
                                    // A value that is not an integer, or that is outside the Int32
                                    // range, throws here.
                                    fd.SizeValue = Convert.ToInt32(fnode.Attributes["value"].InnerText);
                                    log.Info("size value: [{0}]", fd.SizeValue.ToString());
                                    fd.SizeUnit = FileSizeUnitTypeExt.FromString(fnode.Attributes["unit"].InnerText);
                                    log.Info("size unit: [{0}]", FileSizeUnitTypeExt.ToString(fd.SizeUnit));
                                }
                            }
                            // The hidden, system and read-only attributes are required on every
                            // files element.
                            fd.DeleteHiddenFiles = item.Attributes["hidden"].InnerText.Equals("yes");
                            log.Info("delete hidden files: [{0}]", fd.DeleteHiddenFiles.ToString());
                            fd.DeleteSystemFiles = item.Attributes["system"].InnerText.Equals("yes");
                            log.Info("delete system files: [{0}]", fd.DeleteSystemFiles.ToString());
                            fd.DeleteReadOnly = item.Attributes["read-only"].InnerText.Equals("yes");
                            log.Info("delete read only: [{0}]", fd.DeleteReadOnly);
                            rd.Filenames = fd;
                        } else if (item.Name.Equals("action")) {
                            log.Info("action:");
                            var ad = new ActionDesc();
                            // Every action attribute is required, including the path and zip
                            // settings when the action does not use them.
                            ad.Type = DeleteActionTypeExt.FromString(item.Attributes["type"].InnerText);
                            log.Info("type: [{0}]", DeleteActionTypeExt.ToString(ad.Type));
                            ad.DirPath = item.Attributes["path"].InnerText;
                            log.Info("dir path: [{0}]", ad.DirPath);
                            ad.OverwriteFiles = item.Attributes["overwrite"].InnerText.Equals("yes");
                            log.Info("overwrite files: [{0}]", ad.OverwriteFiles.ToString());
                            ad.KeepStructure = item.Attributes["keep-structure"].InnerText.Equals("yes");
                            log.Info("keep structure: [{0}]", ad.KeepStructure.ToString());
                            ad.Compress = item.Attributes["compress"].InnerText.Equals("yes");
                            log.Info("compress: [{0}]", ad.Compress.ToString());
                            ad.ZipFilename = item.Attributes["zip-filename"].InnerText;
                            log.Info("zip filename: [{0}]", ad.ZipFilename);
                            ad.ZipAppendDate = item.Attributes["zip-append-date"].InnerText.Equals("yes");
                            log.Info("zip append date: [{0}]", ad.ZipAppendDate.ToString());
                            rd.Action = ad;
                        }
                    }
                    // Rules are kept in file order, which is the order in which command-line mode
                    // processes them.
                    sd.Rules.Add(rd);
                }
                return sd;
            }
        }
    }
}
