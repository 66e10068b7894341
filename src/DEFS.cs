using System;
using System.IO;

namespace draranor
{
    /// <summary>
    /// Application-wide names, version and the folder where settings, licence, jobs and reports
    /// are kept.
    /// </summary>
    public static class DEFS
    {
        public const string APP_NAME = "MSH Delete Files Older Than";
        public static readonly Version APP_VERSION = new Version(1, 0, 0);
        public const string APP_LICENSE_ID = "MSH-DFOT";

        /// <summary>
        /// The program's folder under the user's application data, created when missing.
        /// </summary>
        public static string GetApplicationDirectoryPath()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), APP_NAME);
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
