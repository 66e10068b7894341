/*
 * Which timestamp TimeOlderDesc compares; MODIFICATION_TIME is the default.
 */
namespace draranor.enums {
    public enum TimeMatchType { MODIFICATION_TIME, CREATION_TIME, ACCESS_TIME }
}
