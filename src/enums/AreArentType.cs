/*
 * A two-valued switch for TimeOlderDesc.AreArentType; ARE is the default.
 */
namespace draranor.enums {
    public enum AreArentType { ARE, ARENT }
}
