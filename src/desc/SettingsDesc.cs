/*
 * The root of the saved settings: a list of rules, created empty.
 */
using System.Collections.Generic;

namespace draranor.desc
{
    public class SettingsDesc
    {
        public List<RuleDesc> Rules { get; set; }

        public SettingsDesc()
        {
            Rules = new List<RuleDesc>();
        }
    }
}
