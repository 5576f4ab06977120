/*
 * Shows who is signed in and signs the user out on the Logout button. SetDataSource must run
 * before any click: it fetches the cloud service from the container, keeps the model and callback
 * that the click handler uses, and fills the label. The click handler awaits the service logout,
 * forces the browser sign-out, logs, clears and saves the profile, sets the login state, and only
 * then calls the callback.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using Lorleno.Client.MyPredictor.Component.UIControls;
using Lorleno.Client.MyPredictor.Interface.Cloud;
using Lorleno.Client.PCAuth.Helper;
using Lorleno.Client.PCAuth.Model;
using Lorleno.Common;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.PCAuth.View
{
    /// <summary>
    /// The sign-out view: names the signed-in user; Logout ends the service's session and the
    /// browser's, clears and saves the stored profile, and reports Logout to the listener.
    /// </summary>
    public class LogoutControl : BaseUserControl, IAuth0Control
    {
        private Auth0LoginModel _model;
        private ICloudApiService _cloudApiService;
        private EventHandler _logoutCompleted;
        private LabelControl labelControlUser;
        private SuperFlatButton superFlatButtonLogout;

        public LogoutControl()
        {
            InitializeComponent();
        }

        public void SetDataSource(Auth0LoginModel model, EventHandler logoutCompleted = null)
        {
            _cloudApiService = MainContainer.Instance.Services.Get<ICloudApiService>();
            _model = model;
            _logoutCompleted = logoutCompleted;
            // The label reads the profile's name and e-mail, so the model must already hold a
            // loaded profile.
            labelControlUser.Text = String.Format("You are logged in as {0} ({1}).", model.UserProfile.Name, model.UserProfile.Email);
        }

        public new void Close()
        {
            base.Close();
        }

        private async void superFlatButtonLogout_Click(object sender, EventArgs e)
        {
            // If this await throws, none of the later steps run: the profile is not cleared and
            // the callback is not called.
            await Auth0Helper.LogoutAsync(_model.UserProfile.ConnectionType, _cloudApiService.PcEnvType);
            Auth0Helper.ForceSignout();
            GlobalLogger.WriteInfo(String.Format("'{0}' logged out", _model.UserProfile.Name));
            _model.UserProfile.Clear();
            _model.Save();
            _model.LoginState = LoginState.Logout;
            // The sender is null rather than this control, so listeners cannot tell the source
            // from it.
            _logoutCompleted?.Invoke(null, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.labelControlUser = new LabelControl();
            this.superFlatButtonLogout = new SuperFlatButton();
            this.SuspendLayout();
            this.labelControlUser.Appearance.Font = new Font("Verdana", 9F);
            this.labelControlUser.Location = new Point(30, 30);
            this.labelControlUser.Size = new Size(490, 40);
            this.superFlatButtonLogout.BackColor = Color.SteelBlue;
            this.superFlatButtonLogout.ForeColor = Color.White;
            this.superFlatButtonLogout.Location = new Point(200, 90);
            this.superFlatButtonLogout.Size = new Size(150, 36);
            this.superFlatButtonLogout.Text = "Logout";
            this.superFlatButtonLogout.Click += new EventHandler(this.superFlatButtonLogout_Click);
            this.Controls.Add(this.labelControlUser);
            this.Controls.Add(this.superFlatButtonLogout);
            this.Size = new Size(550, 180);
            this.ResumeLayout(false);
        }
    }
}
