/*
 * A filename pattern and how to match it; the empty constructor leaves Pattern null and MatchType
 * EXACT, the first member.
 */
using draranor.desc;
using draranor.enums;

namespace draranor.desc
{
    public class FilenameItemDesc
    {
        public FilenameItemDesc()
        {
        }

        public FilenameItemDesc(string pattern, PatternMatchType match)
        {
            this.Pattern = pattern;
            this.MatchType = match;
        }

        public string Pattern { get; set; }

        public PatternMatchType MatchType { get; set; }
    }
}
