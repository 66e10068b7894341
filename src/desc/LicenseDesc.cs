/*
 * Records whether a license is present and valid, and who registered it. All three values are set
 * only by the constructor, which also logs them at trace level. The DefaultValue attributes
 * describe defaults but assign nothing.
 */
using System.ComponentModel;
using NLog;

namespace draranor.desc
{
    public class LicenseDesc
    {
        [DefaultValue(false)]
        public bool IsPresent { get; private set; }

        [DefaultValue(false)]
        public bool IsValid { get; private set; }

        [DefaultValue(null)]
        public string RegisteredBy { get; private set; }

        private Logger log = LogManager.GetCurrentClassLogger();

        public LicenseDesc(bool present, bool valid, string registeredby)
        {
            log.Trace("present: {0}, valid: {1}, registeredby: {2}",
                present, valid, registeredby);

            IsPresent = present;
            IsValid = valid;
            RegisteredBy = registeredby;
        }
    }
}
