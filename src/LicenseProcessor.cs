/*
 * Reads the license file from the application directory, decides whether it is valid, and stores
 * the outcome in LicenseDesc. The file holds base64 text of an XML product document whose key
 * element is itself base64 XML. The inner document must name this application's id, and its
 * registered owner is kept. LicenseDesc stays null until Proceed is called.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using draranor.desc;
using NLog;

namespace draranor
{
    /*
    licene xml:
    <product>
        <application id=""/>
        <key>
                <registered by="[registered owner]"/>
                <status>[ valid/invalid]</status>
                <valid>
                        <from>[valid from date]</from>
                        <to>[valid to date]</to>
                </valid>
                <application id="[application id]"/>
        </key>
    </product>
    */
    class LicenseProcessor
    {
        [System.ComponentModel.DefaultValue(null)]
        string Filepath { get; set; }
        public LicenseDesc LicenseDesc { get; private set; }

        Logger log = LogManager.GetCurrentClassLogger();

        public LicenseProcessor()
        {
            string appData = DEFS.GetApplicationDirectoryPath();
            log.Info("appData: " + appData);
            Filepath = Path.Combine(appData, "license.key");
            log.Info("filepath: " + Filepath);
            LicenseDesc = null;
        }
        public void Proceed()
        {
            bool exists = false;
            bool isValid = false;
            string regBy = string.Empty;
            try
            {
                // A missing file yields a description with neither exists nor valid set.
                if (!File.Exists(Filepath))
                {
                    log.Info("file not exists: " + Filepath);
                    LicenseDesc = new LicenseDesc(exists, isValid, regBy);
                    return;
                }
                log.Info("file exists: " + Filepath);
                exists = true;


                using (FileStream fs = new FileStream(Filepath, FileMode.Open))
                {
                    int len = (int)fs.Length;
                    log.Info("len: " + len.ToString());
                    byte[] buffer = new byte[len];


                    //read stream till the end
                    int readed = 0;
                    int index = 0;
                    // Read can return fewer bytes than requested, so the loop continues until it
                    // returns 0.
                    while ((readed = fs.Read(buffer, index, len - index)) > 0)
                        index += readed;
                    string xmlText = Encoding.UTF8.GetString(buffer);

                    //license coded base64
                    string xmlProduct = Encoding.UTF8.GetString(Convert.FromBase64String(xmlText));
                    log.Info("string xml len: " + xmlProduct.Length.ToString());


                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, external DTDs and entities referenced by the license XML
                    // are not fetched.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(xmlProduct);
                    //license coded base64
                    string xmlKey = xmlDoc.DocumentElement.SelectSingleNode("key").InnerText;
                    string xmlKeyDecoded = Encoding.UTF8.GetString(Convert.FromBase64String(xmlKey));
                    xmlDoc.LoadXml(xmlKeyDecoded);

                    XmlElement documentElement = xmlDoc.DocumentElement;


                    regBy = documentElement.SelectSingleNode("registered").Attributes["by"].InnerText;
                    // Only the registered and application nodes of the inner document are read,
                    // and the id comparison ignores case.
                    if (!documentElement.SelectSingleNode("application").Attributes["id"].InnerText.Equals(DEFS.APP_LICENSE_ID, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // A mismatched id reports the file as existing but invalid, with no owner.
                        LicenseDesc = new LicenseDesc(true, false, null);
                        log.Info("license key not valid, appid doesnt match");
                        return;
                    }
                }
                isValid = true;
                log.Info("license key valid");
            }
            catch (Exception ex)
            {
                // Any failure, such as bad base64, malformed XML or a missing node, leaves isValid
                // false. The exists flag and any owner already read carry into the result below.
                log.ErrorException("cannot read license key", ex);
            }
            LicenseDesc = new LicenseDesc(exists, isValid, regBy);
        }
    }
}
