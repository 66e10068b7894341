/*
 * Maps TimeMatchType to and from "access", "creation" and "modification", with MODIFICATION_TIME
 * as the fallback in both directions.
 */
using System;

namespace draranor.enums
{
    public class TimeMatchTypeExt
    {
        public static string ToString(TimeMatchType input)
        {
            switch (input)
            {
                case TimeMatchType.ACCESS_TIME: return "access";
                case TimeMatchType.CREATION_TIME: return "creation";
                // MODIFICATION_TIME and any out-of-range value both take this branch.
                default: return "modification";
            }
        }

        /// <summary>
        /// Unknown text and the exact string "modification" both give MODIFICATION_TIME, the
        /// TimeOlderDesc default, so the third check changes no result.
        /// </summary>
        public static TimeMatchType FromString(string input)
        {
            if (input.Equals(ToString(TimeMatchType.ACCESS_TIME)))
            {
                return TimeMatchType.ACCESS_TIME;
            }
            else if (input.Equals(ToString(TimeMatchType.CREATION_TIME)))
            {
                return TimeMatchType.CREATION_TIME;
            }
            else if (input.Equals(ToString(TimeMatchType.MODIFICATION_TIME)))
            {
                return TimeMatchType.MODIFICATION_TIME;
            }
            else
            {
                return TimeMatchType.MODIFICATION_TIME;
            }
        }
    }
}
