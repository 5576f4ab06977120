/*
 * Default download helper. It creates a WebClient with the current user's default credentials and
 * the system proxy, downloads files with it, and reads the activation link from a downloaded
 * LicenceURI XML file.
 */
using System;
using System.Net;
using System.Xml.Serialization;
using System.IO;

namespace Cysalix.Licence.Installer
{
    public class WebClientHelper : IWebClientHelper
    {
        public WebClient CreateClient()
        {
            System.Net.WebClient client = new System.Net.WebClient();
            client.UseDefaultCredentials = true;
            client.Proxy = WebRequest.GetSystemWebProxy();
            return client;
        }

        public void DownloadFile(WebClient client, String from, String to)
        {
            // DownloadFile overwrites any existing file at the target path and throws WebException
            // on network or HTTP errors.
            client.DownloadFile(from, to);
        }

        /// <summary>
        /// The file must deserialise as a LicenceURI. A link element missing from the file yields
        /// null. isLocalhost picks the localhost link instead of the online one.
        /// </summary>
        public String GetActivationURI(String filePath, bool isLocalhost = false)
        {
            var serializer = new XmlSerializer(typeof(LicenceURI));
            using (TextReader textReader = new StreamReader(filePath))
            {
                LicenceURI record = (LicenceURI)serializer.Deserialize(textReader);
                if (isLocalhost)
                {
                    return record.LocalhostDownloadLink;                    
                }
                return record.OnlineDownloadLink;
            }
        }
        
    }

}
