/*
 * Direction of the TimeOlderDesc comparison; OLDER is the default.
 */
namespace draranor.enums {
    public enum OlderNewerType { OLDER, NEWER }
}
