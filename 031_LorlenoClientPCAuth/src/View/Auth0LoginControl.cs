/*
 * Runs the login screen whose layout InitializeComponent builds. The constructor shows the
 * version, makes typing in either field clear the status message, and attaches the privacy and
 * terms URLs to their footer links. SetDataSource must run before any button or reset-link click,
 * because those handlers all call through _presenter, which stays null until then. Email/password
 * login checks that both fields are non-empty and then asks the presenter to log in. Google login
 * and password reset go through the presenter in the same way, and each passes labelControlMsg so
 * the presenter can write status text there.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Lorleno.Client.Common.Settings;
using Lorleno.Client.PCAuth.Model;
using Lorleno.Common;
using Lorleno.Common.Component.Sections;
using Lorleno.Client.MyPredictor.Interface.Cloud;

namespace Lorleno.Client.PCAuth.View
{
    public partial class Auth0LoginControl : BaseUserControl, IAuth0Control
    {
        /// <summary>
        /// Format for welcomeText; a profile name N becomes "Welcome N !".
        /// </summary>
        private const string WELCOME_STR = "Welcome {0} !";
        private Auth0LoginPresenter _presenter;
        private ICloudApiService _cloudApiService;
        /// <summary>
        /// True while a Google login is being awaited, so extra clicks return at once instead of
        /// starting a second login.
        /// </summary>
        bool _googleLoginShown = false;

        /// <summary>
        /// Auth0Login User Control constructor.
        /// </summary>
        public Auth0LoginControl()
        {
            InitializeComponent();

            labelControlMsg.Text = "";
            labelFooterVersion.Text = "v" + Resources.VersionDisplay;

            textEditPwd.EditValueChanged += textEdit_EditValueChanged;
            textEditUname.EditValueChanged += textEdit_EditValueChanged;
            hyperlinkLabelControlresetpwd.Click += resetPassword_onClicked;
            layoutControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            layoutControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;

            ClearLoginInput();
            clearMessage();
            addLink(Resources.PrivacyUrl, linkLabelPrivacyPolicy);
            addLink(Resources.TermsConditionUrl, linkLabelTermC);
        }

        /// <summary>
        /// Sets the presenter's data model
        /// </summary>
        public void SetDataSource(Auth0LoginModel model, EventHandler loginCompleted = null)
        {
            _cloudApiService = MainContainer.Instance.Services.Get<ICloudApiService>();
            // Each call builds a new presenter, and loginCompleted is attached only to that new
            // one.
            _presenter = new Auth0LoginPresenter(_cloudApiService) { DataStore = model };
            if (loginCompleted != null)
            {
                _presenter.LoginCompleted += loginCompleted;
            }
        }

        /// <summary>
        /// Closes the Auth0LoginControl
        /// </summary>
        public new void Close()
        {
            base.Close();
        }

        /// <summary>
        /// Closes the parent form
        /// </summary>
        public void CloseParent(object sender, EventArgs e)
        {
            // ParentForm is null when the control is not hosted in a form, and then nothing is
            // closed; the EventHandler signature lets this be subscribed directly to an event.
            ParentForm?.Close();
        }

        /// <summary>
        /// Returns an empty string when there is no data store or the profile name is empty; it
        /// reads UserProfile.Name without checking UserProfile, so it expects UserProfile to be set
        /// whenever DataStore is.
        /// </summary>
        private string welcomeText()
        {
            if (_presenter.DataStore != null &&
                 !string.IsNullOrEmpty(_presenter.DataStore.UserProfile.Name))
            {
                return string.Format(WELCOME_STR, _presenter.DataStore.UserProfile.Name);
            }
            return "";
        }

        private async void superFlatButtonGoogle_Click(object sender, EventArgs e)
        {
            //prevent login multiple times
            if (_googleLoginShown)
                return;
            _googleLoginShown = true; 
            ClearLoginInput();
            clearMessage();
            // The Google connection takes no username or password, so both are null; the flag is
            // reset only after the awaited login returns.
            await _presenter.Login(Auth0ConnectionType.GoogleOauth2, labelControlMsg, null, null);
            _googleLoginShown = false;
        }

        private async void superFlatButtonLogin_Click(object sender, EventArgs e)
        {
            clearMessage();
            if (String.IsNullOrEmpty(textEditUname.Text) ||
                String.IsNullOrEmpty(textEditPwd.Text))
            {
                _presenter.DisplayLabelMessage("Please enter username and password", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical, labelControlMsg);
                return;
            }

            // On failure the fields are kept so the user can correct them.
            bool success = await _presenter.Login(Auth0ConnectionType.Password, labelControlMsg, textEditUname.Text, textEditPwd.Text);
            if (success)
                ClearLoginInput();
        }

        /// <summary>
        /// Clears the Email Address and Password fields
        /// </summary>
        public void ClearLoginInput()
        {
            // Changing either field's text raises EditValueChanged, so clearing non-empty fields
            // also clears labelControlMsg.
            textEditPwd.Text = "";
            textEditUname.Text = "";
        }

        /// <summary>
        /// Clears the message control
        /// </summary>
        public void ClearMessage()
        {
            labelControlMsg.Text = "";            
        }

        private void textEdit_EditValueChanged(object sender, EventArgs e)
        {
            clearMessage();
        }

        private async void resetPassword_onClicked(object sender, EventArgs e)
        {
            clearMessage();
            // The empty check runs first, so IsEmailValid is reached only with non-empty text.
            if (String.IsNullOrEmpty(textEditUname.Text) || !_presenter.IsEmailValid(textEditUname.Text))
            {
                _presenter.DisplayLabelMessage("Please enter a valid email address", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical, labelControlMsg);
                return;
            }

            // The entered address is repeated in both the success and failure messages, so the
            // user can see which address was used.
            bool success = await _presenter.ResetPassword(textEditUname.Text);
            if (success)
                _presenter.DisplayLabelMessage(
                    "Confirmation email sent to '" + textEditUname.Text + "'. Please check your inbox for the instructions on how to reset your password.",
                    DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information,
                    labelControlMsg);
            else
                _presenter.DisplayLabelMessage(
                    "Reset password request can not be completed. If you are sure that you have registered with '" + textEditUname.Text + "', please email our Support team for troubleshooting.",
                    DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical,
                    labelControlMsg);
        }

        private void clearMessage()
        {
            labelControlMsg.Text = "";
        }

        private void addLink(string url, LinkLabel label)
        {
            label.Links.Clear();
            // The URL is stored as LinkData on a new link; the click handler below reads it back
            // from there.
            label.Links.Add(new LinkLabel.Link {LinkData = url});
            label.LinkClicked += linkLabel_linkClicked;
        }

        private void linkLabel_linkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Links whose data is not a string are ignored.
            if (!(e.Link.LinkData is string target)) { return; }
            // Process.Start is given the URL and opens it; the using block disposes the returned
            // Process, and it also accepts null if no process object is returned.
            using (Process.Start(target)) { }
        }
    }
}
