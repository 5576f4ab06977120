/*
 * Builds a user name and password form for one feature service and tests the entered credentials
 * when the dialog validates. doValidation runs the base checks first, then asks the provider's
 * TestConnection for a token using a fresh service model that carries the typed credentials. A
 * valid response is kept in Result for CredentialsDialogHelper to read and save; otherwise a
 * message is shown and set on the returned result.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Esri.Views.Credentials
{
    /// <summary>
    /// Asks for the user name and password of a feature service; OK passes only when the
    /// service's token url gives a token for them.
    /// </summary>
    public class CredentialsDialogControl : BaseUserControl
    {
        private readonly IArcgisProviderService _provider;
        private readonly ServiceInfoModel _model;
        private TextBox textEdit_UserId;
        private TextBox textEdit_Credential;

        public CredentialsDialogControl(IArcgisProviderService provider, ServiceInfoModel model)
        {
            _provider = provider;
            _model = model;
            InitializeComponent();
            // The user name comes from the service's saved user info; with no user info the box
            // starts empty.
            textEdit_UserId.Text = model.UserInfo?.UserId;
        }

        public TokenResponse Result { get; private set; }

        protected override ValidateResult doValidation()
        {
            var result = base.doValidation();
            if (!result.IsValid)
                return result;

            // A new model is built, so the caller's service model is left untouched when the test
            // fails; the user name is trimmed but the password is sent exactly as typed.
            var service = new ServiceInfoModel
            {
                Name = _model.Name,
                ServiceUrl = _model.ServiceUrl,
                GetTokenUrl = _model.GetTokenUrl,
                SecurityType = _model.SecurityType,
                UserInfo = new UserModel { UserId = textEdit_UserId.Text.Trim(), Credential = textEdit_Credential.Text }
            };
            var response = _provider.TestConnection(service);
            if (response.Isvalid)
            {
                Result = response;
                return result;
            }
            // This fallback text is used when the service's response carries no message.
            var message = string.IsNullOrEmpty(response.Message) ? "Unable to obtain a token. Please check credentials and service URL" : response.Message;
            GlobalMessageBox.Show(message);
            result.Message = message;
            result.Source = Name;
            return result;
        }

        private void InitializeComponent()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            textEdit_UserId = new TextBox { Name = "textEdit_UserId", Dock = DockStyle.Fill };
            textEdit_Credential = new TextBox { Name = "textEdit_Credential", Dock = DockStyle.Fill, UseSystemPasswordChar = true };
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            table.Controls.Add(new Label { Text = "User name:", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft });
            table.Controls.Add(textEdit_UserId);
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            table.Controls.Add(new Label { Text = "Password:", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft });
            table.Controls.Add(textEdit_Credential);
            addStandardControl(textEdit_UserId, "User name");
            addStandardControl(textEdit_Credential, "Password");
            Controls.Add(table);
            Name = "CredentialsDialogControl";
            Size = new Size(364, 120);
        }
    }
}
