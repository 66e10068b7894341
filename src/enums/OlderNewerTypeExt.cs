/*
 * Maps OlderNewerType to and from "older" and "newer".
 */
using System;

namespace draranor.enums {
    public class OlderNewerTypeExt {
        public static string ToString(OlderNewerType type) {
            switch (type) {
                case OlderNewerType.OLDER: return "older";
                case OlderNewerType.NEWER: return "newer";
            }

            return "older"; // default val if undefined
        }

        /// <summary>
        /// Only the exact string "newer" gives NEWER; any other string, including "Newer", gives
        /// OLDER.
        /// </summary>
        public static OlderNewerType FromString(string input) {
            if (input.Equals(ToString(OlderNewerType.NEWER)))
            {
                return OlderNewerType.NEWER;
            }
            else
            {
                return OlderNewerType.OLDER;
            }
        }
    }
}
