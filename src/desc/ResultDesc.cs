/*
 * One file's entry in a job report: name and source path, size, three timestamps, destination,
 * attribute flags, whether it matched, and a free-text status.
 */
using System;

namespace draranor.desc
{
    public class ResultDesc
    {
        public string Name { get; set; }
        public string SourcePath { get; set; }

        public long Size { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModificationTime { get; set; }
        public DateTime AccessTime { get; set; }
        public string DestinationPath { get; set; }

        public bool Matched { get; set; }
        public bool ReadOnly { get; set; }
        public bool Hidden { get; set; }
        public bool System { get; set; }
        public string Status { get; set; }

        public ResultDesc()
        {
        }
    }
}
