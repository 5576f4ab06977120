/*
 * Token storage used at login: return a valid token for a domain, save a new one, or wipe the
 * saved one.
 */
using System;

namespace Lorleno.Client.CysalixEssentials.Models
{
    public interface IAETokenRepository
    {      
        string RetrieveLocalToken(string domainUrl, out bool isValid);
        string DomainUrl { get; }
        bool SaveToken(string token, string domainUrl, DateTime expireOn, DateTime retrievedOn);
        void CleanLocalToken();
    }
}
