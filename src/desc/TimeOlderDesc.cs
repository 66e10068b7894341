/*
 * Groups a rule's time settings: the comparison kind, a period count and unit, two dates, an
 * are/aren't switch, and which timestamp to test. The constructor sets modification time and 30
 * DAY. Unset enums take their first member, and the dates stay DateTime.MinValue.
 */
using System;
using draranor.enums;

namespace draranor.desc
{
    public class TimeOlderDesc
    {
        // older than desc
        public MatchFilesWhichType MatchFilesType { get; set; }

        // older than x
        public int PeriodValue { get; set; }
        public OlderNewerType OlderNewerType { get; set; }
        public PeriodType PeriodType { get; set; }

        // older than date
        public DateTime LeftDate { get; set; }
        public DateTime RightDate { get; set; }

        // are arent
        public AreArentType AreArentType { get; set; }

        // common
        public TimeMatchType MatchFilesTimeType { get; set; }

        public TimeOlderDesc()
        {
            this.MatchFilesTimeType = TimeMatchType.MODIFICATION_TIME;

            this.PeriodType = PeriodType.DAY;
            this.PeriodValue = 30;
        }
    }
}
