/*
 * A dialog control that edits one feature service. EsriServiceDialogModel is built from the
 * existing services and the service being edited, and EsriServiceDialogPresenter runs the
 * connection check and produces Result. The constructor copies the model into the controls, and
 * check() copies them back, runs the model's field rules in order, then the presenter's connection
 * check, and saves a valid token through the provider. Both Test Connection and the dialog's
 * validation call check(), so a test also overwrites the model with the screen's values and may
 * save a token.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.Common;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Esri.Views.ServicePage
{
    /// <summary>
    /// Edits one feature service: name, urls, security, credentials and upload timeout. OK checks
    /// the entries, then validates the connection (token, version) and keeps the token.
    /// </summary>
    public class EsriServiceDialogControl : BaseUserControl
    {
        private readonly EsriServiceDialogModel _model;
        private readonly EsriServiceDialogPresenter _presenter;
        /// <summary>
        /// This flag is passed to the presenter's connection check and is used nowhere else here.
        /// </summary>
        private readonly bool _isUpdating;

        private TextBox textEdit_Name;
        private TextBox textEdit_ServiceUrl;
        private TextBox textEdit_GetTokenUrl;
        private ComboBox comboBox_Security;
        private TextBox textEdit_UserId;
        private TextBox textEdit_Credential;
        private NumericUpDown numeric_UploadTimeout;
        private Button button_Test;

        public EsriServiceDialogControl(IEnumerable<ServiceInfoModel> existingServices, ServiceInfoModel model, bool isUpdating)
        {
            _model = new EsriServiceDialogModel(existingServices, model);
            _presenter = new EsriServiceDialogPresenter(_model);
            _isUpdating = isUpdating;
            InitializeComponent();
            textEdit_Name.Text = _model.Name;
            textEdit_ServiceUrl.Text = _model.ServiceUrl;
            textEdit_GetTokenUrl.Text = _model.GetTokenUrl;
            // Index 1 is "Token" and index 0 is "None". Any other security type therefore displays
            // as None, and readControls writes NoAuth back.
            comboBox_Security.SelectedIndex = _model.SecurityType == AuthType.Token ? 1 : 0;
            // The password box is never filled from the model. Because readControls always copies
            // its text back, a check run without retyping the password sends an empty credential.
            textEdit_UserId.Text = _model.UserInfo.UserId;
            // The stored timeout is clamped to the control's 100 to 3600 range. For example, 5000
            // shows as 3600 and 50 shows as 100.
            numeric_UploadTimeout.Value = Math.Max(numeric_UploadTimeout.Minimum, Math.Min(numeric_UploadTimeout.Maximum, _model.UploadTimeout));
        }

        /// <summary>
        /// The service as entered, with the details the connection check read from the server.
        /// </summary>
        public ServiceInfoModel Result => _presenter.GetServiceInfoModel();

        private void readControls()
        {
            // Names and urls are trimmed, but the credential is copied as typed, so spaces in a
            // password are kept.
            _model.Name = textEdit_Name.Text.Trim();
            _model.ServiceUrl = textEdit_ServiceUrl.Text.Trim();
            _model.GetTokenUrl = textEdit_GetTokenUrl.Text.Trim();
            _model.SecurityType = comboBox_Security.SelectedIndex == 1 ? AuthType.Token : AuthType.NoAuth;
            _model.UserInfo.UserId = textEdit_UserId.Text.Trim();
            _model.UserInfo.Credential = textEdit_Credential.Text;
            _model.UploadTimeout = (int)numeric_UploadTimeout.Value;
        }

        /// <summary>
        /// The first failed entry check, or the connection check's message; null when all pass.
        /// </summary>
        private string check()
        {
            readControls();
            // The rule names are checked in list order, and the token url is checked only for
            // token security. The first non-empty message is returned, so later rules and the
            // connection attempt are skipped.
            var rulesets = new List<string> { "Name", "ServiceUrl" };
            if (_model.SecurityType == AuthType.Token)
                rulesets.Add("GetTokenUrl");
            foreach (var ruleset in rulesets)
            {
                var message = _model[ruleset];
                if (!string.IsNullOrEmpty(message))
                    return message;
            }

            var provider = MainContainer.Instance.Services.Get<IArcgisProviderService>();
            var result = _presenter.ValidateConnectionToEsri(_isUpdating, provider);
            // Item1 is the success flag and Item2 is the failure message, which is passed through
            // unchanged.
            if (!result.Item1)
                return result.Item2;

            // A token that passed the check is kept for later imports and publishing.
            var token = _model.UserInfo.TokenResponse;
            // The token is saved only under token security, when a response exists and reports
            // itself valid. It is saved with the application folder and the service url.
            if (_model.SecurityType == AuthType.Token && token != null && token.Isvalid)
                provider.SaveToken(token, SpecialPathHelper.ApplicationFolderFullPath, _model.ServiceUrl);
            return null;
        }

        protected override ValidateResult doValidation()
        {
            // When base validation fails, check() never runs, so no connection is attempted.
            var result = base.doValidation();
            if (!result.IsValid)
                return result;
            var message = check();
            if (message != null)
            {
                // On failure the message is shown and also recorded on the result, with this
                // control's name as its source.
                GlobalMessageBox.Show(message);
                result.Message = message;
                result.Source = Name;
            }
            return result;
        }

        private void button_Test_Click(object sender, EventArgs e)
        {
            try
            {
                // A null from check() means every step passed, and the success text is shown
                // instead.
                GlobalMessageBox.Show(check() ?? Constants.ConnectionSuccessful);
            }
            catch (Exception ex)
            {
                // Exceptions from check() are caught only here. On the validation path they
                // propagate to the caller.
                GlobalMessageBox.Show("Fail to connect to the service.", ex);
            }
        }

        private void InitializeComponent()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            textEdit_Name = new TextBox { Name = "textEdit_Name", Dock = DockStyle.Fill };
            textEdit_ServiceUrl = new TextBox { Name = "textEdit_ServiceUrl", Dock = DockStyle.Fill };
            textEdit_GetTokenUrl = new TextBox { Name = "textEdit_GetTokenUrl", Dock = DockStyle.Fill };
            comboBox_Security = new ComboBox { Name = "comboBox_Security", Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            comboBox_Security.Items.AddRange(new object[] { "None", "Token" });
            textEdit_UserId = new TextBox { Name = "textEdit_UserId", Dock = DockStyle.Fill };
            textEdit_Credential = new TextBox { Name = "textEdit_Credential", Dock = DockStyle.Fill, UseSystemPasswordChar = true };
            numeric_UploadTimeout = new NumericUpDown { Name = "numeric_UploadTimeout", Minimum = 100, Maximum = 3600, Dock = DockStyle.Fill };
            button_Test = new Button { Name = "button_Test", Text = "Test Connection", AutoSize = true };
            button_Test.Click += button_Test_Click;
            addRow(table, "Service name:", textEdit_Name);
            addRow(table, "Service url:", textEdit_ServiceUrl);
            addRow(table, "Security:", comboBox_Security);
            addRow(table, "Get token url:", textEdit_GetTokenUrl);
            addRow(table, "User name:", textEdit_UserId);
            addRow(table, "Password:", textEdit_Credential);
            addRow(table, "Upload timeout (s):", numeric_UploadTimeout);
            addRow(table, string.Empty, button_Test);
            Controls.Add(table);
            Name = "EsriServiceDialogControl";
            Size = new Size(394, 380);
        }

        /// <summary>
        /// Each call adds one 30-pixel row holding a label and the control. The control is
        /// registered under its caption without trailing colons, so "Service url:" becomes "Service
        /// url" and the button's empty caption stays empty.
        /// </summary>
        private void addRow(TableLayoutPanel table, string caption, Control control)
        {
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            table.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft });
            table.Controls.Add(control);
            addStandardControl(control, caption.TrimEnd(':'));
        }
    }
}
