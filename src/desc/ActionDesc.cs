/*
 * Holds what a rule does with matched files: an action type, a target directory with overwrite and
 * keep-structure flags, and zip packing options. The constructor sets PERMANENT, overwrite on, an
 * empty path, no compression and the zip name "pack".
 */
using System;
using draranor.enums;

namespace draranor.desc
{
    public class ActionDesc
    {
        // DeleteActionType.MOVE || COPY
        public bool OverwriteFiles { get; set; }
        public bool KeepStructure { get; set; }

        public ActionType Type { get; set; }
        public string DirPath { get; set; }

        public bool Compress { get; set; }
        public string ZipFilename { get; set; }
        public bool ZipAppendDate { get; set; }

        public ActionDesc()
        {
            this.Type = ActionType.PERMANENT;

            this.KeepStructure = false;
            this.OverwriteFiles = true;
            this.DirPath = string.Empty;

            this.Compress = false;
            ZipFilename = "pack";
            ZipAppendDate = false;
        }
    }
}
