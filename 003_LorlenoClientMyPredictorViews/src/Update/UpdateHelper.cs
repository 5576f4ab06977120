/*
 * Builds the update dialog from an UpdateModel. The control is filled from the model, and the form
 * gets a Download button only when the model is not up to date, while Close is always present.
 * Clicking Download calls the control's Download method.
 */
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.Update
{
    public class UpdateHelper : BaseDialogHelper<UpdateControl>
    {
        public const string DEFAULT_TITLE = "Check for Updates";
        

        public UpdateHelper(UpdateModel model)
        {
            var needUpdate = !model.IsUpToDate;

            _control = new UpdateControl();
            _control.LoadData(model);

            var closeButton = new CloseButtonCommand();
            var downloadButton = new DownloadButtonCommand();
            downloadButton.OnButtonClicked += new ButtonCommandEventHandler(btnDownload_OnButtonClicked);
            // Download comes before Close when it is shown; an up-to-date model gets Close alone.
            IButtonCommand[] commands = needUpdate ? new IButtonCommand[] { downloadButton, closeButton } : new IButtonCommand[] { closeButton };
            _form = new XtraDialogForm(UpdateHelper.DEFAULT_TITLE, commands, closeButton);
            // A dialog that offers an update is 640 by 480, an up-to-date one only 380 by 160.
            _form.Size = needUpdate ? new System.Drawing.Size(640, 480) : new System.Drawing.Size(380, 160);
            
            // Runs last, once _control and _form are both set.
            base.setup();
        }

        protected bool btnDownload_OnButtonClicked()
        {
            _control.Download();
            return true;
        }
    }
}
