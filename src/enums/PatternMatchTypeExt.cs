/*
 * Maps PatternMatchType to and from "exact", "regex" and "wildcards", using EXACT as the fallback
 * in both directions.
 */
using System;

namespace draranor.enums
{
    public class PatternMatchTypeExt
    {
        public static string ToString(PatternMatchType input)
        {
            switch (input)
            {
                case PatternMatchType.EXACT: return "exact";
                case PatternMatchType.REGEX: return "regex";
                // The WILDCARS member is written as "wildcards", so stored text uses that
                // spelling.
                case PatternMatchType.WILDCARS: return "wildcards";
            }

            return "exact"; // by default
        }

        /// <summary>
        /// For example, "Regex" differs in case from "regex" and parses as EXACT; the explicit
        /// EXACT check and the final else give the same result.
        /// </summary>
        public static PatternMatchType FromString(string input)
        {
            if (input.Equals(ToString(PatternMatchType.EXACT)))
            {
                return PatternMatchType.EXACT;
            } 
            else if (input.Equals(ToString(PatternMatchType.REGEX)))
            {
                return PatternMatchType.REGEX;
            }
            else if (input.Equals(ToString(PatternMatchType.WILDCARS)))
            {
                return PatternMatchType.WILDCARS;
            }
            else
            {
                return PatternMatchType.EXACT; // by default
            }
        }
    }
}
