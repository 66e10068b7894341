/*
 * How a FilenameItemDesc pattern is compared; EXACT is the default and the fallback.
 */
namespace draranor.enums {
    public enum PatternMatchType { EXACT, WILDCARS, REGEX }
}
