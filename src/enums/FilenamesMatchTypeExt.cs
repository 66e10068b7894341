/*
 * Maps FilenamesMatchType to and from "all", "pattern" and "size", and parses to ALL_FILES by
 * default.
 */
using System;

namespace draranor.enums
{
    public class FilenamesMatchTypeExt 
    {
        public static string ToString(FilenamesMatchType type)
        {
            switch (type)
            {
                case FilenamesMatchType.ALL_FILES: return "all";
                case FilenamesMatchType.BY_PATTERN: return "pattern";
                case FilenamesMatchType.BY_SIZE: return "size";
            }

            // Only values outside the three members reach this line.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Only "pattern" and "size" are tested, so "all" and any unrecognised text fall through to
        /// ALL_FILES, the FilenamesDesc default.
        /// </summary>
        public static FilenamesMatchType FromString(string input)
        {
            if (input.Equals(ToString(FilenamesMatchType.BY_PATTERN)))
            {
                return FilenamesMatchType.BY_PATTERN;
            }
            else if (input.Equals(ToString(FilenamesMatchType.BY_SIZE)))
            {
                return FilenamesMatchType.BY_SIZE;
            }
            else
            {
                return FilenamesMatchType.ALL_FILES;
            }
        }
    }
}
