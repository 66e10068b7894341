/*
 * A named rule that combines folders to scan, a time filter, a filename filter and an action, with
 * an Active flag. Its identity is Id alone. The parameterless constructor draws a fresh
 * 32-character id. The other constructor fills every part with default objects and marks the rule
 * active.
 */
using System.Collections.Generic;
using draranor.desc;
using draranor.helpers;

namespace draranor.desc
{
    public class RuleDesc
    {
        public string Id { get; set; }

        public bool Active { get; set; }

        // name of rule
        public string Name { get; set; }

        // folders
        public List<FolderDesc> Folders { get; set; }

        // time
        public TimeOlderDesc Time { get; set; }

        // delete
        public FilenamesDesc Filenames { get; set; }

        // action
        public ActionDesc Action { get; set; }

        // for xml
        public RuleDesc()
            :this(GuidHelper.NewSimpleGuid())
        {
        }

        public RuleDesc(string id)
        {
            this.Active = true;
            this.Id = id;

            this.Folders = new List<FolderDesc>();
            this.Time = new TimeOlderDesc();
            this.Filenames = new FilenamesDesc();

            this.Name = "Sample rule name";

            this.Action = new ActionDesc();
        }

        /// <summary>
        /// Two rules with the same Id are equal even if all their other settings differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is RuleDesc)
            {
                RuleDesc rd2 = (RuleDesc)obj;
                return this.Id.Equals(rd2.Id);
            }
            else
            {
                return base.Equals(obj);
            }
        }

        /// <summary>
        /// Hashes Id to stay consistent with Equals; changing Id while a rule is held as a hash key
        /// would make that entry unfindable.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
