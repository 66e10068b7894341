/*
 * Unit choices for FilenamesDesc.SizeUnit; the FilenamesDesc constructor picks MB.
 */
namespace draranor.enums {
    public enum FileSizeUnitType { B, KB, MB, GB }
}
