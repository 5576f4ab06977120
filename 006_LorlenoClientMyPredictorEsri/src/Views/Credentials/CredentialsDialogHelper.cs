using System;
using System.Drawing;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.Common;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Esri.Views.Credentials
{
    /// <summary>
    /// Finds a token for a feature service: the locally saved one while it is valid, otherwise
    /// (when asked to save) a new one from the credentials the user enters.
    /// </summary>
    public class CredentialsDialogHelper : BaseOkCancelDialogHelper<CredentialsDialogControl>
    {
        public CredentialsDialogHelper(CredentialsDialogControl control, string serviceName)
        {
            Init(string.Format("Sign in to {0}", serviceName), new Size(380, 220), control);
            DisableFormResize();
        }

        public TokenResponse Result => _control.Result;

        /// <summary>
        /// Item1 tells whether the service can be used; Item2 is the token (null for a service
        /// without security). With saveToLocal the user is asked for credentials when no valid
        /// token is saved, and the new token is saved.
        /// </summary>
        public static Tuple<bool, string> GetTokenTuple(IArcgisProviderService provider, ServiceInfoModel model, bool saveToLocal)
        {
            if (model.SecurityType != AuthType.Token)
                return Tuple.Create(true, (string)null);

            bool isValid;
            var token = provider.RetrieveLocalToken(SpecialPathHelper.ApplicationFolderFullPath, model.ServiceUrl, out isValid);
            if (isValid)
                return Tuple.Create(true, token);
            if (!saveToLocal)
                return Tuple.Create(false, (string)null);

            var helper = new CredentialsDialogHelper(new CredentialsDialogControl(provider, model), model.Name);
            helper.Show();
            if (!helper.IsOk() || helper.Result == null)
                return Tuple.Create(false, (string)null);

            provider.SaveToken(helper.Result, SpecialPathHelper.ApplicationFolderFullPath, model.ServiceUrl);
            return Tuple.Create(true, helper.Result.Token);
        }
    }
}
