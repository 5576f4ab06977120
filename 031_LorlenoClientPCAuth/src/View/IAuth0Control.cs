/*
 * Lets a login control receive its model and completion callback, and be closed.
 */
using Lorleno.Client.PCAuth.Model;
using System;

namespace Lorleno.Client.PCAuth.View
{
    public interface IAuth0Control
    {
        void SetDataSource(Auth0LoginModel model, EventHandler eventCompletedHandler = null);
        void Close();
    }
}
