/*
 * Maps PeriodType to and from lowercase unit words.
 */
using System;

namespace draranor.enums
{
    public class PeriodTypeExt
    { 
        public static string ToString(PeriodType type)
        {
            switch (type)
            {
                case PeriodType.DAY: return "day";
                case PeriodType.HOUR: return "hour";
                case PeriodType.MINUTE: return "minute";
                case PeriodType.MONTH: return "month";
                case PeriodType.SECOND: return "second";
                case PeriodType.YEAR: return "year";
            }

            // Out-of-range values print as "day", the TimeOlderDesc default unit.
            return "day";
        }

        /// <summary>
        /// Five words are tested in turn. "year" and every unmatched string, even "days" or "DAY",
        /// fall to the else and become YEAR. This differs from ToString, whose fallback is DAY.
        /// </summary>
        public static PeriodType FromString(string input)
        {
            if (input.Equals(ToString(PeriodType.DAY)))
            {
                return PeriodType.DAY;
            }
            else if (input.Equals(ToString(PeriodType.HOUR)))
            {
                return PeriodType.HOUR;
            }
            else if (input.Equals(ToString(PeriodType.MINUTE)))
            {
                return PeriodType.MINUTE;
            }
            else if (input.Equals(ToString(PeriodType.MONTH)))
            {
                return PeriodType.MONTH;
            }
            else if (input.Equals(ToString(PeriodType.SECOND)))
            {
                return PeriodType.SECOND;
            }
            else
            {
                return PeriodType.YEAR;
            }
        }
    }
}
