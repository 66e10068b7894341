/*
 * Converts CompareType to and from "greater" and "less"; only the exact string "greater" parses as
 * GREATER.
 */
using System;

namespace draranor.enums
{
    public class CompareTypeExt
    {
        public static string ToString(CompareType type)
        {
            switch (type)
            {
                case CompareType.GREATER: return "greater";
                case CompareType.LESS: return "less";
            }

            // An int cast to CompareType outside 0..1 reaches this line and throws
            // NotImplementedException.
            throw new NotImplementedException();
        }

        public static CompareType FromString(string input)
        {
            if (input.Equals(ToString(CompareType.GREATER)))
            {
                return CompareType.GREATER;
            }
            else
            {
                return CompareType.LESS;
            }
        }
    }
}
