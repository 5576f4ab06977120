/*
 * Hosts the McdmWizard in an 800 by 600 dialog and records whether it ended by Finish or Cancel.
 * The wizard's events set IsFinished before force-closing the form, so a caller such as ImportData
 * can read IsFinished after Show returns.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Toolkit
{
    public class McdmWizardHelper : BaseDialogHelper<McdmWizard>
    {
        public const string DEFAULT_TITLE = "Import MCDM Wizard";
        public bool IsFinished { get; set; }

        public McdmWizardHelper(McdmWizard wizard)
        {
            wizard.OnCancel += OnCancel;
            wizard.OnFinish += OnFinish;
            IsFinished = false;
            _control = wizard;
            // The dialog's own button is wired to the wizard's Cancel, and that method's return
            // value is passed back to the dialog form.
            var dummyCommand = new DummyButtonCommand();
            dummyCommand.OnButtonClicked += cmd_OnButtonClicked;
            _form = new XtraDialogForm(DEFAULT_TITLE, (IButtonCommand[])null, dummyCommand);
            _form.Size = new Size(800, 600);
            setup();
        }

        private bool cmd_OnButtonClicked()
        {
            return _control.Cancel();
        }

        private void OnCancel()
        {
            // Reset explicitly, so a finish followed by a cancel still reports not finished.
            IsFinished = false;
            _form.ForceToClose();
        }

        private void OnFinish()
        {
            IsFinished = true;
            _form.ForceToClose();
        }
    }
}
