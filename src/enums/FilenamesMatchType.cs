/*
 * How FilenamesDesc selects files; ALL_FILES is the default and the parsing fallback.
 */
namespace draranor.enums {
    public enum FilenamesMatchType { ALL_FILES, BY_SIZE, BY_PATTERN }
}
