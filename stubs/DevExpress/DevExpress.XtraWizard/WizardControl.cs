// Stand-in for DevExpress.XtraWizard.WizardControl: a wizard filling its parent: one page shown at a time under its title and description (the first page added is selected), with Back, Next (Finish on the last page) and Cancel buttons; Finish and Cancel close the form they sit on unless their handlers cancel.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public class WizardControl : Panel, ISupportInitialize
    {
        private readonly Label _title = new Label { Dock = DockStyle.Top, Height = 22, Font = new Font(Control.DefaultFont, FontStyle.Bold), Padding = new Padding(8, 4, 0, 0) };
        private readonly Label _description = new Label { Dock = DockStyle.Top, Height = 34, Padding = new Padding(16, 2, 0, 0) };
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
        private readonly Button _cancel = new Button { Text = "Cancel" };
        private readonly Button _next = new Button { Text = "Next >" };
        private readonly Button _back = new Button { Text = "< Back" };
        private BaseWizardPage _selectedPage;

        public WizardControl()
        {
            Dock = DockStyle.Fill;
            Pages.Added += p => { if (_selectedPage == null) SelectedPage = p; else show(_selectedPage); };
            _buttons.Controls.AddRange(new Control[] { _cancel, _next, _back });
            base.Controls.Add(_buttons);
            base.Controls.Add(_description);
            base.Controls.Add(_title);
            _back.Click += (s, e) => move(Direction.Backward);
            _next.Click += (s, e) => move(Direction.Forward);
            _cancel.Click += (s, e) => close(CancelClick, DialogResult.Cancel);
        }

        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;

        public WizardPageCollection Pages { get; } = new WizardPageCollection();
        public bool PreviousButtonCausesValidation { get; set; } = true;

        /// <summary>Whether Cancel is also the form's Esc button; the Cancel button shows either way.</summary>
        public bool UseCancelButton { get; set; } = true;

        public int SelectedPageIndex
        {
            get => _selectedPage == null ? -1 : Pages.IndexOf(_selectedPage);
            set => SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null;
        }

        /// <summary>
        /// Setting the page asks SelectedPageChanging first (in the direction of the move); a
        /// cancelled change keeps the current page.
        /// </summary>
        public BaseWizardPage SelectedPage
        {
            get => _selectedPage;
            set
            {
                if (value == _selectedPage) return;
                var prev = _selectedPage;
                var direction = prev != null && value != null && Pages.IndexOf(value) < Pages.IndexOf(prev) ? Direction.Backward : Direction.Forward;
                var changing = new WizardPageChangingEventArgs(prev, value, direction);
                SelectedPageChanging?.Invoke(this, changing);
                if (changing.Cancel) return;
                show(changing.Page);
                SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, _selectedPage, direction));
            }
        }

        public void BeginInit() { }
        /// <summary>The selected page shows again with the title and texts its designer has given it since.</summary>
        public void EndInit() { if (_selectedPage != null) show(_selectedPage); }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }

        private void show(BaseWizardPage page)
        {
            if (_selectedPage != null) _selectedPage.Visible = false;
            _selectedPage = page;
            if (page == null) return;
            if (page.Parent != this) Controls.Add(page);
            page.Dock = DockStyle.Fill;
            page.Visible = true;
            page.BringToFront();
            _title.Text = page.Text;
            _description.Text = (page as WizardPage)?.DescriptionText ?? (page as WelcomeWizardPage)?.IntroductionText ?? (page as CompletionWizardPage)?.FinishText ?? string.Empty;
            var index = Pages.IndexOf(page);
            _back.Enabled = index > 0 && page.AllowBack;
            _cancel.Enabled = page.AllowCancel;
            _next.Text = index == Pages.Count - 1 ? "Finish" : "Next >";
        }

        private void move(Direction direction)
        {
            var index = SelectedPageIndex;
            if (direction == Direction.Forward && index == Pages.Count - 1)
            {
                close(FinishClick, DialogResult.OK);
                return;
            }

            var click = new WizardCommandButtonClickEventArgs(_selectedPage);
            (direction == Direction.Forward ? NextClick : PrevClick)?.Invoke(this, click);
            if (click.Handled) return;

            var target = index + (direction == Direction.Forward ? 1 : -1);
            if (target >= 0 && target < Pages.Count) SelectedPage = Pages[target];
        }

        /// <summary>Raises Finish or Cancel; unless a handler cancels, the form closes with the result.</summary>
        private void close(CancelEventHandler handler, DialogResult result)
        {
            var e = new CancelEventArgs();
            handler?.Invoke(this, e);
            var form = FindForm();
            if (!e.Cancel && form != null) form.DialogResult = result;
        }
    }
}
