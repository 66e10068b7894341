/*
 * Maps MatchFilesWhichType to and from "period", "between" and "date".
 */
using System;

namespace draranor.enums
{
    public class MatchFilesWhichTypeExt
    {
        public static string ToString(MatchFilesWhichType type)
        {
            switch (type)
            {
                case MatchFilesWhichType.OLDER_NEWER_BETWEEN: return "between";
                case MatchFilesWhichType.OLDER_NEWER_THAN_DATE: return "date";
                // OLDER_NEWER_THAN_X takes this default branch and prints as "period", as does any
                // out-of-range value.
                default: return "period";
            }
        }

        /// <summary>
        /// The first check compares against ToString(OLDER_NEWER_THAN_X), which is "period". "date"
        /// and any unknown text end up as OLDER_NEWER_THAN_DATE.
        /// </summary>
        public static MatchFilesWhichType FromString(string input)
        {
            if (input.Equals(ToString(MatchFilesWhichType.OLDER_NEWER_THAN_X)))
            {
                return MatchFilesWhichType.OLDER_NEWER_THAN_X;
            }
            else if (input.Equals(ToString(MatchFilesWhichType.OLDER_NEWER_BETWEEN)))
            {
                return MatchFilesWhichType.OLDER_NEWER_BETWEEN;
            }
            else
            {
                return MatchFilesWhichType.OLDER_NEWER_THAN_DATE;
            }
        }
    }
}
