/*
 * Wraps creating a WebClient, downloading a file and reading the activation link from that file,
 * so the download steps can be replaced.
 */
using System.Net;
namespace Cysalix.Licence.Installer
{
    public interface IWebClientHelper
    {
        WebClient CreateClient();
        void DownloadFile(WebClient client, string from, string to);
        string GetActivationURI(string filePath, bool isLocalhost = false);
    }
}
