using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Common.Component.UIControls.SelectionForm
{
    /// <summary>
    /// Dialog that asks the user to pick one option of a SelectionFormView. OK only closes it
    /// with an option selected; double-clicking an option picks it.
    /// </summary>
    public class SelectionFormHelper : BaseDialogHelper<SelectionFormView>, IOkCancelDialogHelper
    {
        private readonly OkButtonCommand _okButton;

        public SelectionFormHelper(string title, SelectionFormView view)
        {
            _control = view;
            _okButton = new OkButtonCommand();
            var cancelButton = new CancelButtonCommand();
            _okButton.OnButtonClicked += () => SelectedIndex >= 0;
            _form = new XtraDialogForm(title, new IButtonCommand[] { cancelButton, _okButton }, cancelButton);
            _form.Size = new Size(480, 320);
            view.OptionDoubleClick += (s, e) => _okButton.Execute();
            setup();
            DisableFormResize();
        }

        public int SelectedIndex
        {
            get { return _control.SelectedIndex; }
        }

        public bool IsOk()
        {
            return _form.ResultCommand == _okButton;
        }
    }
}
