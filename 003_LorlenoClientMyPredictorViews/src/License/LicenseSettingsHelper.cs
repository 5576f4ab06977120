/*
 * Builds the licence settings dialog: a licence installer built from the reader's loader is
 * handed, with rights records, to the supplied control, which is wrapped in a dialog form with
 * contact-support and close buttons. The support button opens an issue report prefilled with the
 * current licence status and key. LicenseReloaded reports the control's LicenceUpdated flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorleno.Client.Common;
using Lorleno.Client.Common.ReportIssue;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Services;
using Lorleno.Common;
using Lorleno.Common.Component.DialogHelper;
using Cysalix.Licence;
using Cysalix.Licence.Installer;
using Cysalix.Licence.UI.Controls.LoadLicenceControl;
using MyPredictor.Licence;

namespace Lorleno.Client.MyPredictor.Views.License
{
    public class LicenseSettingsHelper:BaseDialogHelper<LicenceSettingControl>
    
    {
        public const string DEFAULT_TITLE = "Licence Configuration";
        public LicenseSettingsHelper(LicenceSettingControl tmp, ILicenseReader licenseReader)
        {
            this._control = tmp;



            IEnumerable<RightGuiRecord> rightGuiRecords = RightGuiRecordHandler.GetRightGuiRecordList(new PredictorRightList());
            var licenceInstaller = new LicenceInstallerManager(
                new LicenceInstaller(licenseReader.Loader, licenseReader.Loader.LicenseFilePath, licenseReader.Loader.LicenseKeyPath), licenseReader.Loader,
                new WebClientHelper());
            _control.LoadLicenceSettings(licenceInstaller, rightGuiRecords, licenseReader.UpdatePredictorStatus);

            var closeButton = new CloseButtonCommand();
            var BtnCommand = new BaseButtonCommand("Contact Support");
            BtnCommand.OnButtonClicked += new ButtonCommandEventHandler(BtnContact_OnClicked);
            this._form = new XtraDialogForm(DEFAULT_TITLE, new[]
            { BtnCommand, closeButton },
                closeButton);
            this._form.ChangeTextForButton(BtnCommand.Button, "Contact Support");
            this._form.Size = new System.Drawing.Size(455, 370);

    
            // setup runs last, after both _control and _form have been assigned.
            this.setup();
        }
        private bool BtnContact_OnClicked()
        {
            try
            {
                //Launch
                SendIssuePresenter _presenter = new SendIssuePresenter(new LogFilePathHelper(), false);
                _presenter.CustomSubject = "Licence activation request";
                // This produces two lines in the report's error text, for example "Licence status:
                // <message>" followed by "Licence key: <key>".
                _presenter.CustomError = string.Format("Licence status: {0}\r\nLicence key: {1}",LicenseStatus.StatusMessage, LicenseStatus.LicenceKey);
                using (ReportIssueDialog dialog = new ReportIssueDialog(_presenter))
                {
                    dialog.StartPosition = FormStartPosition.CenterParent;
                    dialog.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                // Any exception from building or showing the report dialog is logged here and not
                // rethrown, so it never propagates out of the button handler.
                GlobalLogger.WriteException("Fail to report issue.", ex);
            }

            // The handler returns false on both the success and the failure path.
            return false;

        }
        public bool LicenseReloaded
        {
            get
            {
                return _control.LicenceUpdated;
            }
        }

        public bool IsHaveOpenFile()
        {
            // This is true when an IDataComponentFacade is registered in the main container's
            // services.
            return Lorleno.Common.MainContainer.Instance.Services.IsContain<Client.MyPredictor.Data.Manager.IDataComponentFacade>();
        }

    }
}
