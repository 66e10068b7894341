/*
 * Maps FileSizeUnitType to and from the lowercase strings "b", "kb", "mb" and "gb".
 */
using System;

namespace draranor.enums
{
    public class FileSizeUnitTypeExt
    {
        public static string ToString(FileSizeUnitType type)
        {
            switch (type)
            {
                case FileSizeUnitType.B: return "b";
                case FileSizeUnitType.GB: return "gb";
                case FileSizeUnitType.KB: return "kb";
                case FileSizeUnitType.MB: return "mb";
            }

            // Out-of-range values throw here instead of falling back to a default.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Only "kb", "mb" and "gb" are checked. "b", wrongly cased text such as "KB", an empty
        /// string and anything else all become B.
        /// </summary>
        public static FileSizeUnitType FromString(string input)
        {
            if (input.Equals(ToString(FileSizeUnitType.KB)))
            {
                return FileSizeUnitType.KB;
            }
            else if (input.Equals(ToString(FileSizeUnitType.MB)))
            {
                return FileSizeUnitType.MB;
            }
            else if (input.Equals(ToString(FileSizeUnitType.GB)))
            {
                return FileSizeUnitType.GB;
            }
            else
            {
                return FileSizeUnitType.B;
            }
        }
    }
}
