/*
 * A job report: a list of per-file results that the constructor creates empty.
 */
using System.Collections.Generic;
using draranor.enums;

namespace draranor.desc
{
    public class ResultsDesc
    {
        public List<ResultDesc> Files { get; set; }

        public ResultsDesc()
        {
            Files = new List<ResultDesc>();
        }
    }
}
