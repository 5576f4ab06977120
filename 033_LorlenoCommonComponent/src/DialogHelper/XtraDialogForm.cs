/*
 * Provides the DevExpress dialog window that the helpers wrap: a main panel filled by
 * SetComponents, above a row of command buttons. A button closes the form through ForceToClose
 * after recording itself in ResultCommand. Any other close goes through the cancel command, and a
 * false return from it cancels the close. The formatter runs in the constructor before buttons are
 * added, so later changes such as Size override it.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Lorleno.Common.Component.DialogHelper
{
    /// <summary>
    /// Returns whether the form may close; false keeps it open.
    /// </summary>
    public delegate bool ButtonCommandEventHandler();

    /// <summary>
    /// Provide a form with Buttons, user can specify buttons and their events.
    /// </summary>
    public class XtraDialogForm : XtraForm
    {
        private Control _control;
        private readonly IButtonCommand _cancelButton;

        /// <summary>
        /// Tracks only a CopyButtonCommand added through AddCopyButton, so a later call can replace
        /// it.
        /// </summary>
        private CopyButtonCommand _copyButton;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private PanelControl panelControl_Main;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleSeparator simpleSeparator1;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem2;

        public IButtonCommand ResultCommand { get; set; }

        public XtraDialogForm(string title, IButtonCommand[] buttons, IButtonCommand cancelButton) 
            : this(title, new XtraDialogFormFormater(), buttons, cancelButton)
        {
        }

        /// <summary>
        /// Fixed width of each button item added by the constructor, and the floor used when
        /// ChangeTextForButton resizes one.
        /// </summary>
        private int MinimumWidth = 86;

        public XtraDialogForm(string title, IXtraDialogFormFormater formater, IButtonCommand[] buttons, IButtonCommand cancelButton)
        {
            InitializeComponent();
            FormClosing += XtraDialogForm_FormClosing;

            this.Text = title;

            formater.FormatForm(this);

            // The 10-pixel item at the right end of the button row. Each new button is inserted
            // left of the previous one, so for {OK, Cancel} Cancel ends up left of OK.
            BaseLayoutItem spaceItem = layoutControlItem2;

            if (buttons != null && buttons.Length > 0)
            {
                foreach (IButtonCommand command in buttons)
                {
                    command.SetParentForm(this);

                    SimpleButton button = command.Button;
                    button.StyleController = layoutControl1;
                    LayoutControlItem item = createItem(MinimumWidth);
                    item.Control = button;

                    layoutControl1.Controls.Add(button);
                    layoutControlGroup1.AddItem(item, spaceItem, InsertType.Left);
                    spaceItem = item;
                }
            }
            else
            {
                // With no buttons, hide the row's spacer, empty space and separator so only the
                // main panel shows.
                layoutControlItem2.Visibility = LayoutVisibility.Never;
                emptySpaceItem1.Visibility = LayoutVisibility.Never;
                simpleSeparator1.Visibility = LayoutVisibility.Never;
            }

            _cancelButton = cancelButton ?? new DummyButtonCommand();
            _cancelButton.SetParentForm(this);
            // Starts non-null, so reading the result after a close where no command ran gives
            // EmptyButtonCommand.
            this.ResultCommand = new EmptyButtonCommand();
        }


        /// <summary>
        /// Detaches the closing handler so the cancel command is not run and cannot veto this
        /// close. The finally block reattaches it so later closes of a reused form are guarded
        /// again.
        /// </summary>
        public void ForceToClose()
        {
            try
            {
                FormClosing -= XtraDialogForm_FormClosing;
                Close();
            }
            finally
            {
                FormClosing += XtraDialogForm_FormClosing;
            }
        }

        /// <summary>
        /// Width is pinned by equal MinSize, MaxSize and Size, height is 29 pixels, and the caption
        /// is hidden.
        /// </summary>
        private LayoutControlItem createItem(int minWidth)
        {
            LayoutControlItem item = new LayoutControlItem();
            item.MinSize = new System.Drawing.Size(minWidth, 29);
            item.MaxSize = new System.Drawing.Size(minWidth, 29);
            item.Size = new System.Drawing.Size(minWidth, 29);
            item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            item.TextLocation = DevExpress.Utils.Locations.Left;
            item.TextSize = new System.Drawing.Size(0, 0);
            item.TextToControlDistance = 0;
            item.TextVisible = false;
            return item;
        }

        public void ChangeTextForButton(SimpleButton button, string newText)
        {
            button.Text = newText;

            int BUTTON_PADDING = 8; //padding both side has 8 pixel.

           var item =  layoutControlGroup1.Items.Cast<LayoutControlItem>().FirstOrDefault(layoutItem => layoutItem.Control == button);
           if (item == null)
                return;

            // Example: a best width of 120 gives a minimum of 128, and a best width of 50 is
            // raised to 86. If the group then outgrows the form, the form widens to the group
            // width plus 50, at most 640.
            var sz = button.CalcBestSize();
            item.MinSize = new System.Drawing.Size(System.Math.Max( sz.Width + BUTTON_PADDING, MinimumWidth), item.MinSize.Height);

            if (this.layoutControlGroup1.Width > this.Width)
            {
                this.Width = System.Math.Min( this.layoutControlGroup1.Width + 50, 640 );
            }
        }


        #region Components managment
        public void SetComponents(Control control)
        {
            _control = control;
            _control.Dock = DockStyle.Fill;
            panelControl_Main.Controls.Clear();
            panelControl_Main.Controls.Add(_control);

            UtilView.SetFormDefaultStyle(this);
        }
        #endregion

        /// <summary>
        /// Places the command 100 pixels wide next to the right spacer, removing any previously
        /// tracked copy button first.
        /// </summary>
        public void AddCopyButton(IButtonCommand command)
        {
            BaseLayoutItem spaceItem = layoutControlItem2;

            command.SetParentForm(this);

            SimpleButton button = command.Button;
            button.StyleController = layoutControl1;
            LayoutControlItem item = createItem(100);
            item.Control = button;

            RemoveCopyButton();

            layoutControl1.Controls.Add(button);
            layoutControlGroup1.AddItem(item, spaceItem, InsertType.Left);
            _copyButton = command as CopyButtonCommand;
            if (_copyButton != null) _copyButton.LayoutItem = item;
        }

        private void RemoveCopyButton()
        {
            if (_copyButton == null) return;
            layoutControl1.Controls.Remove(_copyButton.Button);
            layoutControlGroup1.Remove(_copyButton.LayoutItem);
            _copyButton.Dispose();
            _copyButton = null;
        }

        #region Private Event Handler
        /// <summary>
        /// Runs for closes not made by ForceToClose, such as from the control box. A
        /// BaseButtonCommand cancel records itself and closes the form, while a false return
        /// cancels the close.
        /// </summary>
        private void XtraDialogForm_FormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !_cancelButton.Execute();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.panelControl1 = new PanelControl();
            this.panelControl_Main = new PanelControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.simpleSeparator1 = new SimpleSeparator();
            this.layoutControlItem2 = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            ((ISupportInitialize)(this.panelControl_Main)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.panelControl_Main);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(607, 352);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(589, 315);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(6, 25);
            this.panelControl1.TabIndex = 9;
            // 
            // panelControl_Main
            // 
            this.panelControl_Main.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_Main.Location = new System.Drawing.Point(20, 20);
            this.panelControl_Main.Name = "panelControl_Main";
            this.panelControl_Main.Size = new System.Drawing.Size(567, 281);
            this.panelControl_Main.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.simpleSeparator1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(607, 352);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 303);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(577, 29);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl_Main;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem1.Size = new System.Drawing.Size(587, 301);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 301);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(587, 2);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(577, 303);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(10, 29);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(10, 29);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(10, 29);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // XtraDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(607, 352);
            this.Controls.Add(this.layoutControl1);
            this.Name = "XtraDialogForm";
            this.Text = "XtraFormMessageBox";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            ((ISupportInitialize)(this.panelControl_Main)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
