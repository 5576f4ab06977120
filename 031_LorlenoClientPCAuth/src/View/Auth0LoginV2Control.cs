/*
 * A sign-in view whose button asks an Auth0LoginPresenter to run a popup login and write the
 * outcome into the message label. SetDataSource builds the presenter and has to run before the
 * first click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorleno.Client.MyPredictor.Component.UIControls;
using Lorleno.Client.MyPredictor.Interface.Cloud;
using Lorleno.Client.PCAuth.Model;
using Lorleno.Common;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.PCAuth.View
{
    /// <summary>
    /// The short sign-in view: one button that opens the service's universal login page, where the
    /// user picks the connection, and a line for the outcome.
    /// </summary>
    public class Auth0LoginV2Control : BaseUserControl, IAuth0Control
    {
        private Auth0LoginPresenter _presenter;
        private LabelControl labelControlTitle;
        private LabelControl labelControlMsg;
        private SuperFlatButton superFlatButtonLogin;
        private bool _loginShown = false;

        public Auth0LoginV2Control()
        {
            InitializeComponent();
        }

        public void SetDataSource(Auth0LoginModel model, EventHandler loginCompleted = null)
        {
            // Each call makes a new presenter that uses the ICloudApiService from the main
            // container; a loginCompleted handler is attached only to this new presenter.
            _presenter = new Auth0LoginPresenter(MainContainer.Instance.Services.Get<ICloudApiService>()) { DataStore = model };
            if (loginCompleted != null)
            {
                _presenter.LoginCompleted += loginCompleted;
            }
        }

        public new void Close()
        {
            base.Close();
        }

        /// <summary>
        /// Clicks while the login page is still open are ignored.
        /// </summary>
        private async void superFlatButtonLogin_Click(object sender, EventArgs e)
        {
            if (_loginShown)
                return;
            _loginShown = true;
            // Clears the previous attempt's outcome.
            labelControlMsg.Text = "";
            await _presenter.Login(Auth0ConnectionType.Popup, labelControlMsg);
            // Reset once the awaited login finishes, so a later click can start another attempt.
            _loginShown = false;
        }

        /// <summary>
        /// Fixed layout in a 550 by 380 control: the title at the top, the button at 175,120 and
        /// the message area below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControlTitle = new LabelControl();
            this.labelControlMsg = new LabelControl();
            this.superFlatButtonLogin = new SuperFlatButton();
            this.SuspendLayout();
            this.labelControlTitle.Appearance.Font = new Font("Verdana", 9F, FontStyle.Bold);
            this.labelControlTitle.Location = new Point(40, 60);
            this.labelControlTitle.Size = new Size(470, 24);
            this.labelControlTitle.Text = "Welcome! Please Login!";
            this.superFlatButtonLogin.BackgroundImage = Properties.Resources.LoginButton;
            this.superFlatButtonLogin.BackgroundImageLayout = ImageLayout.Zoom;
            this.superFlatButtonLogin.Location = new Point(175, 120);
            this.superFlatButtonLogin.Size = new Size(200, 40);
            this.superFlatButtonLogin.Text = "Login";
            this.superFlatButtonLogin.Click += new EventHandler(this.superFlatButtonLogin_Click);
            this.labelControlMsg.Location = new Point(40, 190);
            this.labelControlMsg.Size = new Size(470, 120);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.superFlatButtonLogin);
            this.Controls.Add(this.labelControlMsg);
            this.Size = new Size(550, 380);
            this.ResumeLayout(false);
        }
    }
}
