/*
 * Runs the Auth0 sign-in flow for a login view. Login picks a token source by connection type
 * through login, then Validate checks the token, fetches the profile from the injected
 * ICloudApiService and runs AuthorizationHelper before updating DataStore.UserProfile. Each
 * outcome is shown by writing text and color into the caller's LabelControl through
 * DisplayLabelMessage. DataStore must be assigned before Login is called, because Login and
 * Validate use it without a null check. After a valid login the presenter waits WAIT_UNIT_MSEC and
 * then raises LoginCompleted with a null sender.
 */
using System;
using System.Threading.Tasks;
using System.Net.Mail;
using Lorleno.Common;
using Lorleno.Common.Component;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Drawing;
using Lorleno.Client.MyPredictor.Interface.Cloud;
using Lorleno.Client.PCApi.Response;

namespace Lorleno.Client.PCAuth.View
{
    using Lorleno.Client.PCAuth.Helper;
    using Lorleno.Client.PCAuth.Model;
    //-------------------------------------------------------------
    public class Auth0LoginPresenter
    {
        /// <summary>
        /// Supplies Audience and PcEnvType for every Auth0Helper call, plus the profile lookup and
        /// the authorization check; it is set only by the constructor.
        /// </summary>
        ICloudApiService _cloudApiService = null;
        /// <summary>
        /// Explicit accessors keep the delegate in _loginCompleted, so Login can test it for null
        /// and invoke it directly.
        /// </summary>
        public event EventHandler LoginCompleted
        {
            add
            {
                _loginCompleted += value;
            }
            remove
            {
                _loginCompleted -= value;
            }
        }
        private EventHandler _loginCompleted;

        /// <summary>
        /// Filled with the profile name by welcomeText, e.g. the name "user1" gives "Welcome user1
        /// !".
        /// </summary>
        private string WELCOME_STR = "Welcome {0} !";
        /// <summary>
        /// Shown in red whenever Login catches an exception, whatever the exception's actual cause.
        /// </summary>
        string CONNECTION_MSG = "Looks like you are offline. Please check your internet connection and try again.";
        /// <summary>
        /// Milliseconds between a successful validation and raising LoginCompleted, so the welcome
        /// text stays on the label for 1.5 s before listeners react.
        /// </summary>
        private int WAIT_UNIT_MSEC = 1500;

        public Auth0LoginPresenter(ICloudApiService cloudService)
        {
            _cloudApiService = cloudService;
        }
        //----------------------------------------------------------
        ~Auth0LoginPresenter()
        {
            if (null != _loginCompleted)
            {
                LoginCompleted -= _loginCompleted;
                _loginCompleted = null;
            }
        }
        //---------------------------------------------------------
        public Auth0LoginModel DataStore { get; set; }
        //-----------------------------------------------------
        public async Task<bool> Login(Auth0ConnectionType connectionType, LabelControl labelControlMsg, string username = null, string pwd = null)
        {
            // Stays false unless Validate succeeds, and is also the result when the token request
            // or Save throws.
            bool isValid = false;
            try
            {
                // Only the Password connection type uses username and pwd; the other types ignore
                // them.
                var tokenResult = await login(connectionType, username, pwd);
                isValid = await Validate(tokenResult, connectionType, labelControlMsg);

                // Runs whether or not validation passed, so the model is saved on every attempt
                // that does not throw.
                this.DataStore.Save();
                GlobalLogger.WriteInfo(String.Format("'{0}' logged in", this.DataStore.UserProfile.Name));
                
                if (true == isValid)
                {
                    DataStore.LoginState = LoginState.Login;
                    labelControlMsg.Text = labelControlMsg.Text;

                    await Task.Delay(WAIT_UNIT_MSEC);
                    // Notify
                    if (_loginCompleted != null)
                    {
                        // The sender is null and the args are empty, so listeners learn only that
                        // the login finished.
                        _loginCompleted(null, new System.EventArgs());
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the token request, Save or the LoginCompleted listeners end up
                // here, and the label shows CONNECTION_MSG rather than the exception text.
                DataStore.LoginState = LoginState.Error;
                GlobalLogger.WriteException(ex);
                // action message
                DisplayLabelMessage(CONNECTION_MSG, ErrorType.Critical, labelControlMsg);                
            }
            return isValid;
        }

        /// <summary>
        /// Passes the environment from the cloud service to Auth0Helper and returns whatever result
        /// it reports.
        /// </summary>
        public async Task<bool> ResetPassword(string username)
        {
            return await Auth0Helper.ResetPasswordAsync(username, _cloudApiService.PcEnvType);
        }
        public bool IsEmailValid(string emailaddress)
        {
            try
            {
                MailAddress m = new MailAddress(emailaddress);

                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }
        //-------------------------------------------------------------------
        public void DisplayLabelMessage(string text, ErrorType type, LabelControl labelControlMsg)
        {
            // Starts from the information color, so any ErrorType not listed below keeps the navy
            // default.
            var color = UtilView.MainColor_BrightlyNavy;
            switch (type)
            {
                case ErrorType.Information:
                    color = UtilView.MainColor_BrightlyNavy;
                    break;
                case ErrorType.Warning:
                    color = UtilView.WarningForeColor;
                    break;
                case ErrorType.Critical:
                    color = Color.Red;
                    break;
                default:
                    break;
            }
            labelControlMsg.ForeColor = color;
            labelControlMsg.Text = text;
        }
        //-------------------------------------------------------------------
        private async Task<TokenResult> login(Auth0ConnectionType connectionType, string username, string password)
        {
            // Any value other than Password or Popup falls through to the Google flow by way of
            // default.
            switch (connectionType)
            {
                case Auth0ConnectionType.Password:
                    return await Auth0Helper.PasswordLoginAsync(username, password, _cloudApiService.Audience, _cloudApiService.PcEnvType);
                case Auth0ConnectionType.Popup:
                    return await Auth0Helper.LaunchAuth0LoginAsync(_cloudApiService.Audience, _cloudApiService.PcEnvType);
                default:
                case Auth0ConnectionType.GoogleOauth2:
                    return await Auth0Helper.GoogleLoginAsync(_cloudApiService.Audience, _cloudApiService.PcEnvType);
            }
        }
        //------------------------------------------------------------
        private async Task<bool> Validate(TokenResult tokenResult, Auth0ConnectionType connectionType, LabelControl labelControlMsg)
        {
            // Clears the previous message before the new result is shown.
            labelControlMsg.Text = "";
            try
            {
                // A token error stops the flow before any network call for the profile.
                if (tokenResult.IsError)
                {
                    DisplayLabelMessage(tokenResult.Error, ErrorType.Critical, labelControlMsg);
                    GlobalLogger.WriteMessage(String.Format("Failed to login, error: '{0}'", tokenResult.Error), Lorleno.Common.Logger.LogType.Info);
                    return false;
                }
                var profileResponse = await _cloudApiService.GetProfile(tokenResult.AccessToken);
                // Authorize
                var errMessage = await AuthorizationHelper.Authorize(_cloudApiService, profileResponse, tokenResult.AccessToken);
                if (String.IsNullOrEmpty(errMessage) == false)
                {
                    DisplayLabelMessage(errMessage, ErrorType.Warning, labelControlMsg);
                    return false;
                }
                // Reached only after authorization passes, so the name that welcomeText shows
                // comes from this update.
                this.DataStore.UserProfile.Update(tokenResult, connectionType, profileResponse);
                DisplayLabelMessage(welcomeText(), ErrorType.Information, labelControlMsg);
            }
            catch (Exception ex)
            {
                // Exceptions from the profile or authorization calls show their own message,
                // unlike Login, which shows the generic CONNECTION_MSG.
                GlobalLogger.WriteException(ex);
                DisplayLabelMessage(ex.Message, ErrorType.Critical, labelControlMsg);
                return false;
            }
            return true;
        }
        //-------------------------------------------------------
        private string welcomeText()
        {
            // Falls back to a prompt when there is no model or the profile has no name.
            if (null == DataStore || String.IsNullOrEmpty(DataStore.UserProfile.Name))
            {
                return "Please login to continue...";
            }
            return String.Format(WELCOME_STR, DataStore.UserProfile.Name);
        }
    }
}
