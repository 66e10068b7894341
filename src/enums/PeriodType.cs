/*
 * Time units for TimeOlderDesc.PeriodValue in ascending order; DAY is the default.
 */
namespace draranor.enums {
    public enum PeriodType { SECOND, MINUTE, HOUR, DAY, MONTH, YEAR }
}
