/*
 * Converts AreArentType to and from "are" and "arent". Parsing is case-sensitive, so any text
 * other than exactly "are" gives ARENT.
 */
using System;

namespace draranor.enums
{
    public class AreArentTypeExt
    {
        public static string ToString(AreArentType type)
        {
            switch (type)
            {
                case AreArentType.ARE: return "are";
                case AreArentType.ARENT: return "arent";
            }

            // Values outside the enum also print as "are".
            return "are";
        }

        public static AreArentType FromString(string input)
        {
            if (input.Equals(ToString(AreArentType.ARE)))
            {
                return AreArentType.ARE;
            }
            else
            {
                return AreArentType.ARENT;
            }
        }
    }
}
