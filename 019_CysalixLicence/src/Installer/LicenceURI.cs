/*
 * Plain XML-serialisable record holding the online and localhost activation links that
 * WebClientHelper reads.
 */
using System;
namespace Cysalix.Licence.Installer
{
    public class LicenceURI
    {
        public LicenceURI() { }
        public String OnlineDownloadLink { get; set; }
        public String LocalhostDownloadLink { get; set; }
    }
}
