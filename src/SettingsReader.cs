/*
 * Loads the rule settings XML into a SettingsDesc, reading the layout that SettingsWriter
 * produces. The file is read each time Settings is accessed, not once in the constructor, so every
 * read reflects the file as it is at that moment. Each rule element becomes a RuleDesc whose
 * folders, time, files and action sections are filled from child elements; section elements with
 * other names are skipped. Flags are stored as "yes" or "no" strings, and enum values go through
 * the matching FromString helpers.
 */
using draranor.desc;
using draranor.enums;
using System;
using System.Collections.Generic;
using System.Xml;

namespace draranor
{
    public class SettingsReader
    {
        private NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Only stores the path; the file is not opened until Settings is read.
        /// </summary>
        public SettingsReader(string path)
        {
            log.Trace("path: {0}", path);
            Path = path;
        }

        private string Path
        { get; set; }

        /// <summary>
        /// A missing file returns a new, empty SettingsDesc rather than throwing. A file that is
        /// present but doesn't follow the expected layout throws from the XML loading or from the
        /// attribute reads below.
        /// </summary>
        public SettingsDesc Settings
        {
            get
            {
                SettingsDesc s = new SettingsDesc();

                if (!System.IO.File.Exists(Path))
                {
                    log.Info("file not exists: {0}", Path);
                    return s;
                }

                XmlDocument doc = new XmlDocument();
                log.Info("loading xml file");
                doc.Load(Path);
                // The rules element is the first child of the root element.
                XmlNode rulesEl = doc.DocumentElement.ChildNodes[0];
                log.Info("xml file: {0}", rulesEl.InnerXml);

                foreach (XmlNode rule in rulesEl.ChildNodes)
                {
                    // The id attribute is optional: when it is present the rule is built with that
                    // id, and when it is absent the parameterless RuleDesc constructor is used.
                    string id = rule.Attributes["id"] != null ? rule.Attributes["id"].InnerText : null;
                    log.Info("id: {0}", id);
                    RuleDesc d = null;
                    if (id != null)
                    {
                        d = new RuleDesc(id);
                    }
                    else
                    {
                        d = new RuleDesc();
                    }

                    // Unlike id, the name and enabled attributes must be present, because reading
                    // InnerText on a missing attribute throws.
                    d.Name = rule.Attributes["name"].InnerText;
                    log.Info("rule name: {0}", d.Name);
                    // The comparison is case-sensitive, so only the exact text "yes" enables the
                    // rule; any other value leaves it inactive.
                    d.Active = rule.Attributes["enabled"].InnerText.Equals("yes");
                    log.Info("rule active: {0}", d.Active);

                    // Sections are matched by element name in any order. If a name appears twice,
                    // the later section replaces what the earlier one set.
                    foreach (XmlNode section in rule.ChildNodes)
                    {
                        if (section.Name.Equals("folders"))
                        {
                            log.Info("folders");

                            var list = new List<FolderDesc>();
                            // Every child of the folders element is read as a folder, whatever its
                            // name, and each must carry path, sub-folders and delete-empty.
                            foreach (XmlNode folder in section.ChildNodes)
                            {
                                var fd = new FolderDesc();
                                fd.Path = folder.Attributes["path"].InnerText;
                                fd.IncludeSubFolders = folder.Attributes["sub-folders"].InnerText.Equals("yes");
                                fd.DeleteEmptyFolders = folder.Attributes["delete-empty"].InnerText.Equals("yes");
                                list.Add(fd);
                                log.Info("folder: {0}", helpers.ConvertHelper.ToString(fd));
                            }

                            // The new list replaces the rule's folder list rather than adding to
                            // it.
                            d.Folders = list;
                        }
                        else if (section.Name.Equals("time"))
                        {
                            log.Info("time");

                            var dt = new TimeOlderDesc();
                            // The match and type attributes sit on the time element itself, while
                            // the values for the chosen type sit on its child element named type.
                            dt.MatchFilesTimeType = TimeMatchTypeExt.FromString(
                                section.Attributes["match"].InnerText);
                            dt.MatchFilesType = MatchFilesWhichTypeExt.FromString(
                                section.Attributes["type"].InnerText);

                            // For a match type not listed in the cases, nothing is read from the
                            // type child, and the rest of dt keeps its defaults.
                            switch (dt.MatchFilesType)
                            {
                                // A relative period. The count is stored under the name "days"
                                // whatever unit the period attribute names.
                                case MatchFilesWhichType.OLDER_NEWER_THAN_X:
                                    dt.OlderNewerType = OlderNewerTypeExt.FromString(
                                        section.SelectSingleNode("type").Attributes["older-newer"].InnerText);
                                    dt.PeriodValue = int.Parse(
                                        section.SelectSingleNode("type").Attributes["days"].InnerText);
                                    dt.PeriodType = PeriodTypeExt.FromString(section.SelectSingleNode("type")
                                        .Attributes["period"].InnerText);
                                    break;
                                // A single date; PeriodValue and RightDate keep their defaults.
                                case MatchFilesWhichType.OLDER_NEWER_THAN_DATE:
                                    dt.OlderNewerType = OlderNewerTypeExt.FromString(
                                        section.SelectSingleNode("type").Attributes["older-newer"].InnerText);
                                    // DateTime.Parse reads the current culture's date format, the
                                    // same format ToShortDateString uses when SettingsWriter
                                    // saves.
                                    dt.LeftDate =
                                        DateTime.Parse(
                                            section.SelectSingleNode("type").Attributes["date"].InnerText);
                                    break;
                                // A date range: both ends are read, along with the are-arent
                                // choice; PeriodValue keeps its default.
                                case MatchFilesWhichType.OLDER_NEWER_BETWEEN:
                                    dt.AreArentType = AreArentTypeExt.FromString(
                                        section.SelectSingleNode("type").Attributes["are-arent"].InnerText);
                                    dt.LeftDate =
                                        DateTime.Parse(
                                            section.SelectSingleNode("type").Attributes["date-left"].InnerText);
                                    dt.RightDate =
                                        DateTime.Parse(
                                            section.SelectSingleNode("type").Attributes["date-right"].InnerText);
                                    break;
                            }

                            log.Info("time: {0}", helpers.ConvertHelper.ToString(dt));

                            d.Time = dt;
                        }
                        else if (section.Name.Equals("files"))
                        {
                            log.Info("files:");

                            var fl = new FilenamesDesc();

                            // The files element carries the match type and the hidden, system and
                            // read-only flags as attributes, while the patterns and the size
                            // filter are child elements.
                            fl.MatchType = FilenamesMatchTypeExt.FromString(
                                section.Attributes["type"].InnerText);
                            log.Info("match type: [{0}]", FilenamesMatchTypeExt.ToString(fl.MatchType));

                            foreach (XmlNode file in section.ChildNodes)
                            {
                                // Children other than file and by-size are ignored. Each file
                                // element adds one pattern, and by-size sets the single size
                                // filter, so with several of them the last one wins.
                                if (file.Name.Equals("file"))
                                {
                                    FilenameItemDesc fi = new FilenameItemDesc();
                                    fi.Pattern = file.Attributes["pattern"].InnerText;
                                    log.Info("file pattern: [{0}]", fi.Pattern);
                                    fi.MatchType = PatternMatchTypeExt.FromString(
                                        file.Attributes["match"].InnerText);
                                    log.Info("match type: [{0}]", PatternMatchTypeExt.ToString(fi.MatchType));

                                    fl.Items.Add(fi);
                                }
                                else if (file.Name.Equals("by-size"))
                                {
                                    fl.SizeCompare = CompareTypeExt.FromString(
                                        file.Attributes["compare"].InnerText);
                                    log.Info("size compare: [{0}]", CompareTypeExt.ToString(fl.SizeCompare));
                                    // Convert.ToInt32 throws on text that isn't a whole number
                                    // within Int32 range.
                                    fl.SizeValue = Convert.ToInt32(file.Attributes["value"].InnerText);
                                    log.Info("size value: [{0}]", fl.SizeValue.ToString());
                                    fl.SizeUnit = FileSizeUnitTypeExt.FromString(file.Attributes["unit"].InnerText);
                                    log.Info("size unit: [{0}]", FileSizeUnitTypeExt.ToString(fl.SizeUnit));
                                }
                            }

                            // These three attributes are read after the children and are required
                            // even when the files element has no children.
                            fl.DeleteHiddenFiles = section.Attributes["hidden"].InnerText.Equals("yes");
                            log.Info("delete hidden files: [{0}]", fl.DeleteHiddenFiles.ToString());
                            fl.DeleteSystemFiles = section.Attributes["system"].InnerText.Equals("yes");
                            log.Info("delete system files: [{0}]", fl.DeleteSystemFiles.ToString());
                            fl.DeleteReadOnly = section.Attributes["read-only"].InnerText.Equals("yes");
                            log.Info("delete read only: [{0}]", fl.DeleteReadOnly);
                            d.Filenames = fl;
                        }
                        else if (section.Name.Equals("action"))
                        {
                            log.Info("action:");

                            var da = new ActionDesc();
                            // All seven action attributes must be present, including path and
                            // zip-filename; SettingsWriter always writes all of them, so a file it
                            // saved meets this.
                            da.Type = DeleteActionTypeExt.FromString(section.Attributes["type"].InnerText);
                            log.Info("type: [{0}]", DeleteActionTypeExt.ToString(da.Type));
                            da.DirPath = section.Attributes["path"].InnerText;
                            log.Info("dir path: [{0}]", da.DirPath);
                            da.OverwriteFiles = section.Attributes["overwrite"].InnerText.Equals("yes");
                            log.Info("overwrite files: [{0}]", da.OverwriteFiles.ToString());
                            da.KeepStructure = section.Attributes["keep-structure"].InnerText.Equals("yes");
                            log.Info("keep structure: [{0}]", da.KeepStructure.ToString());
                            da.Compress = section.Attributes["compress"].InnerText.Equals("yes");
                            log.Info("compress: [{0}]", da.Compress.ToString());
                            da.ZipFilename = section.Attributes["zip-filename"].InnerText;
                            log.Info("zip filename: [{0}]", da.ZipFilename);
                            da.ZipAppendDate = section.Attributes["zip-append-date"].InnerText.Equals("yes");
                            log.Info("zip append date: [{0}]", da.ZipAppendDate.ToString());

                            d.Action = da;
                        }
                    }

                    // A rule with no sections is still added, with the RuleDesc defaults for every
                    // section.
                    s.Rules.Add(d);
                }

                return s;
            }
        }
    }
}
