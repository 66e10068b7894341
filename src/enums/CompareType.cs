/*
 * Comparison direction for FilenamesDesc.SizeCompare; GREATER is first and is the default.
 */
namespace draranor.enums {
    public enum CompareType { GREATER, LESS }
}
