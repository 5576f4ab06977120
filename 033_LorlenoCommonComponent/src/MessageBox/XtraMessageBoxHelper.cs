using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.Services;

namespace Lorleno.Common.Component.MessageBox
{
    /// <summary>
    /// A message box with the buttons the flags name. GetReturnType gives the button that closed
    /// it; closing the window counts as Cancel, else No, else Close, else OK, where the box has
    /// such a button.
    /// </summary>
    public class XtraMessageBoxHelper : BaseDialogHelper<XtraMessageBoxControl>
    {
        public static readonly Image ErrorImage = SystemIcons.Error.ToBitmap();
        public static readonly Image InfoImage = SystemIcons.Information.ToBitmap();

        private static readonly MessageBoxButtonTypes[] _closeOrder =
        {
            MessageBoxButtonTypes.Cancel, MessageBoxButtonTypes.No, MessageBoxButtonTypes.Close, MessageBoxButtonTypes.OK
        };

        private readonly Dictionary<MessageBoxButtonTypes, BaseButtonCommand> _buttons = new Dictionary<MessageBoxButtonTypes, BaseButtonCommand>();

        public XtraMessageBoxHelper(MessageBoxButtonTypes buttons)
            : this(Lorleno.Client.Common.Settings.Resources.ApplicationTitle, buttons)
        {
        }

        public XtraMessageBoxHelper(string title, MessageBoxButtonTypes buttons)
            : this(title, buttons, InfoImage)
        {
        }

        public XtraMessageBoxHelper(string title, MessageBoxButtonTypes buttons, Image image)
        {
            // The form lays buttons out right to left, so the last one here stands leftmost.
            addButton(buttons, MessageBoxButtonTypes.Close, new CloseButtonCommand());
            addButton(buttons, MessageBoxButtonTypes.Cancel, new CancelButtonCommand());
            addButton(buttons, MessageBoxButtonTypes.No, new NoButtonCommand());
            addButton(buttons, MessageBoxButtonTypes.Yes, new YesButtonCommand());
            addButton(buttons, MessageBoxButtonTypes.OK, new OkButtonCommand());

            var closeType = _closeOrder.FirstOrDefault(t => _buttons.ContainsKey(t));
            _control = new XtraMessageBoxControl();
            _control.SetImage(image);
            _form = new XtraDialogForm(title, new XtraMessageBoxFormater(), _buttons.Values.Cast<IButtonCommand>().ToArray(),
                                       closeType == MessageBoxButtonTypes.None ? null : _buttons[closeType]);
            _form.Size = new Size(420, 220);
            setup();
        }

        private void addButton(MessageBoxButtonTypes buttons, MessageBoxButtonTypes type, BaseButtonCommand command)
        {
            if ((buttons & type) == type)
                _buttons.Add(type, command);
        }

        public void SetTitle(string title)
        {
            _form.Text = title;
        }

        public void SetImage(Image image)
        {
            _control.SetImage(image);
        }

        public void LoadData(string msg)
        {
            LoadTreeData(msg, null);
        }

        public void LoadData(string msg, IEnumerable<string> reasons)
        {
            LoadTreeData(msg, reasons == null ? null : reasons.Select(r => new TreeMessageRecord(r)));
        }

        public void LoadTreeData(string msg, IEnumerable<TreeMessageRecord> reasons)
        {
            _control.LoadData(msg, reasons);
            _form.Size = new Size(_form.Width, reasons != null && reasons.Any() ? 360 : 220);
        }

        /// <summary>
        /// Adds an extra button beside the standard ones; a later extra button replaces it.
        /// </summary>
        public void AddButton(IButtonCommand command)
        {
            _form.AddCopyButton(command);
        }

        public void CustomiseButton(MessageBoxButtonTypes type, string text)
        {
            BaseButtonCommand command;
            if (_buttons.TryGetValue(type, out command))
                ChangeTextForButton(command.Button, text);
        }

        public MessageBoxButtonTypes GetReturnType()
        {
            var result = _buttons.FirstOrDefault(b => b.Value == _form.ResultCommand);
            return result.Value == null ? MessageBoxButtonTypes.None : result.Key;
        }
    }
}
