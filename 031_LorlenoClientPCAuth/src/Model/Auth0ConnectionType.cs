/*
 * Names the login methods a profile can record, with display text held in Description attributes.
 */
using System.ComponentModel;

namespace Lorleno.Client.PCAuth.Model
{
    public enum Auth0ConnectionType
    {
        [Description("Password")]
        Password,
        [Description("Google oauth2")]
        GoogleOauth2,
        [Description("Universal Login")]
        Popup
    }
}
