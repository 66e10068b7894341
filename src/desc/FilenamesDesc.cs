/*
 * Holds a rule's filename filter: whether to take all files, filter by a size comparison, or
 * filter by a list of patterns, plus three attribute flags. The constructor sets ALL_FILES, an
 * empty pattern list, "greater than 5 MB" as the size test, and all three flags true.
 */
using System.Collections.Generic;
using draranor.enums;

namespace draranor.desc
{
    public class FilenamesDesc
    {
        // match type
        public FilenamesMatchType MatchType { get; set; }

        // size
        public CompareType SizeCompare { get; set; }
        public int SizeValue { get; set; }

        public FileSizeUnitType SizeUnit { get; set; }

        // filenames
        public List<FilenameItemDesc> Items { get; set; }

        public bool DeleteReadOnly { get; set; }
        public bool DeleteHiddenFiles { get; set; }
        public bool DeleteSystemFiles { get; set; }

        public FilenamesDesc()
        {
            this.MatchType = FilenamesMatchType.ALL_FILES;

            this.Items = new List<FilenameItemDesc>();

            this.SizeCompare = CompareType.GREATER;
            this.SizeUnit = FileSizeUnitType.MB;
            this.SizeValue = 5;

            DeleteReadOnly = true;
            DeleteHiddenFiles = true;
            DeleteSystemFiles = true;
        }
    }
}
