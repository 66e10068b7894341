/*
 * Saves a SettingsDesc in the XML layout that SettingsReader parses, overwriting the file at the
 * given path. The constructor only stores the path, the version and the settings. Proceed builds
 * the whole document in memory and saves it only at the end, so an exception while building leaves
 * the file as it was. Each rule becomes a rule element with folders, time, files and action
 * children, and booleans are written as "yes" or "no".
 */
using System;
using draranor.desc;
using draranor.enums;
using System.Xml;

namespace draranor
{
    public class SettingsWriter
    {
        private SettingsDesc settings;
        private Version version;
        private string path;

        /// <summary>
        /// Stores references only. The settings are read when Proceed runs, so changes made between
        /// construction and Proceed are saved.
        /// </summary>
        public SettingsWriter(string path, Version version, SettingsDesc settings)
        {
            this.path = path;
            this.version = version;
            this.settings = settings;
        }

        public void Proceed()
        {
            XmlDocument doc = new XmlDocument();

            XmlElement rootEl = doc.CreateElement("msh-dfot");
            // Only the major and minor parts of the version are written, for example 2.1 for
            // version 2.1.3.
            rootEl.SetAttribute("version", version.ToString(2));

            XmlElement rulesEl = doc.CreateElement("rules");
            foreach (RuleDesc rule in settings.Rules)
            {
                XmlElement ruleEl = doc.CreateElement("rule");
                ruleEl.SetAttribute("enabled", rule.Active ? "yes" : "no");
                ruleEl.SetAttribute("name", rule.Name);
                // The id is written so that SettingsReader can build the rule again with the same
                // id.
                ruleEl.SetAttribute("id", rule.Id);

                XmlElement foldersEl = doc.CreateElement("folders");
                foreach (FolderDesc folder in rule.Folders)
                {
                    XmlElement folderEl = doc.CreateElement("folder");
                    folderEl.SetAttribute("path", folder.Path);
                    folderEl.SetAttribute("sub-folders", folder.IncludeSubFolders ? "yes" : "no");
                    folderEl.SetAttribute("delete-empty", folder.DeleteEmptyFolders ? "yes" : "no");
                    foldersEl.AppendChild(folderEl);
                }
                ruleEl.AppendChild(foldersEl);

                XmlElement timeEl = doc.CreateElement("time");
                timeEl.SetAttribute("match", TimeMatchTypeExt.ToString(rule.Time.MatchFilesTimeType));
                timeEl.SetAttribute("type", MatchFilesWhichTypeExt.ToString(rule.Time.MatchFilesType));
                // The type element is always written. For a match type outside the three cases it
                // gets no attributes, and the reader doesn't look at it then.
                XmlElement typeEl = doc.CreateElement("type");
                switch (rule.Time.MatchFilesType)
                {
                    case MatchFilesWhichType.OLDER_NEWER_THAN_X:
                        typeEl.SetAttribute("older-newer", OlderNewerTypeExt.ToString(rule.Time.OlderNewerType));
                        // Written under the name "days" whatever the period unit is, because that
                        // is the attribute SettingsReader reads.
                        typeEl.SetAttribute("days", rule.Time.PeriodValue.ToString());
                        typeEl.SetAttribute("period", PeriodTypeExt.ToString(rule.Time.PeriodType));
                        break;
                    case MatchFilesWhichType.OLDER_NEWER_THAN_DATE:
                        typeEl.SetAttribute("older-newer", OlderNewerTypeExt.ToString(rule.Time.OlderNewerType));
                        // ToShortDateString uses the current culture, and SettingsReader parses
                        // the text back with DateTime.Parse in that culture.
                        typeEl.SetAttribute("date", rule.Time.LeftDate.ToShortDateString());
                        break;
                    case MatchFilesWhichType.OLDER_NEWER_BETWEEN:
                        typeEl.SetAttribute("are-arent", AreArentTypeExt.ToString(rule.Time.AreArentType));
                        typeEl.SetAttribute("date-left", rule.Time.LeftDate.ToShortDateString());
                        typeEl.SetAttribute("date-right", rule.Time.RightDate.ToShortDateString());
                        break;
                    default:
                        break;
                }
                timeEl.AppendChild(typeEl);
                ruleEl.AppendChild(timeEl);

                XmlElement filesEl = doc.CreateElement("files");
                filesEl.SetAttribute("type", FilenamesMatchTypeExt.ToString(rule.Filenames.MatchType));

                // by-size is always written, even when no size filter is set, and it goes before
                // the file patterns; the reader accepts these children in any order.
                XmlElement fileSizeEl = doc.CreateElement("by-size");
                fileSizeEl.SetAttribute("compare", CompareTypeExt.ToString(rule.Filenames.SizeCompare));
                fileSizeEl.SetAttribute("value", rule.Filenames.SizeValue.ToString());
                fileSizeEl.SetAttribute("unit", FileSizeUnitTypeExt.ToString(rule.Filenames.SizeUnit));
                filesEl.AppendChild(fileSizeEl);
                
                foreach (FilenameItemDesc item in rule.Filenames.Items)
                {
                    XmlElement itemEl = doc.CreateElement("file");
                    itemEl.SetAttribute("pattern", item.Pattern);
                    itemEl.SetAttribute("match", PatternMatchTypeExt.ToString(item.MatchType));
                    filesEl.AppendChild(itemEl);
                }
                // These attributes are set after the children have been appended; they still land
                // on the files element itself.
                filesEl.SetAttribute("hidden", rule.Filenames.DeleteHiddenFiles ? "yes" : "no");
                filesEl.SetAttribute("system", rule.Filenames.DeleteSystemFiles ? "yes" : "no");
                filesEl.SetAttribute("read-only", rule.Filenames.DeleteReadOnly ? "yes" : "no");
                ruleEl.AppendChild(filesEl);

                XmlElement actionEl = doc.CreateElement("action");
                // Time, Filenames, Folders and Action are all dereferenced without a null check,
                // so each rule must have all four set.
                actionEl.SetAttribute("type", DeleteActionTypeExt.ToString(rule.Action.Type));
                actionEl.SetAttribute("path", rule.Action.DirPath);
                actionEl.SetAttribute("overwrite", rule.Action.OverwriteFiles ? "yes" : "no");
                actionEl.SetAttribute("keep-structure", rule.Action.KeepStructure ? "yes" : "no");
                actionEl.SetAttribute("compress", rule.Action.Compress ? "yes" : "no");
                actionEl.SetAttribute("zip-filename", rule.Action.ZipFilename);
                actionEl.SetAttribute("zip-append-date", rule.Action.ZipAppendDate ? "yes" : "no");
                ruleEl.AppendChild(actionEl);

                rulesEl.AppendChild(ruleEl);
            }
            rootEl.AppendChild(rulesEl);

            // SettingsReader reads the rules element from this root element.
            doc.AppendChild(rootEl);

            // Save overwrites any existing file at the path.
            doc.Save(path);
        }
    }
}
