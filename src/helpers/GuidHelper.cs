/*
 * Makes a new GUID as 32 uppercase hex digits without hyphens.
 */
using System;

namespace draranor.helpers
{
    class GuidHelper
    {
        public static string NewSimpleGuid()
        {
            return Guid.NewGuid().ToString().ToUpper().Replace("-", "");
        }
    }
}
