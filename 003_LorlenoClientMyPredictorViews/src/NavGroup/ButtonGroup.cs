using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.NavGroup
{
    /// <summary>
    /// Buttons above the navigation tree: create a new portfolio or open one.
    /// </summary>
    [SmartPart]
    public class ButtonGroup : UserControl, INavGroup
    {
        private NavGroupPresenter _presenter;
        private Button buttonNew;
        private Button buttonOpen;

        public ButtonGroup()
        {
            InitializeComponent();
        }

        [CreateNew]
        public NavGroupPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            _presenter.AddNewHandler();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            _presenter.OpenFileHandler();
        }

        private void InitializeComponent()
        {
            buttonNew = new Button();
            buttonOpen = new Button();
            SuspendLayout();
            buttonNew.Dock = DockStyle.Top;
            buttonNew.Name = "buttonNew";
            buttonNew.Text = "Create New Portfolio";
            buttonNew.Click += buttonNew_Click;
            buttonOpen.Dock = DockStyle.Top;
            buttonOpen.Name = "buttonOpen";
            buttonOpen.Text = "Open Portfolio";
            buttonOpen.Click += buttonOpen_Click;
            Controls.Add(buttonOpen);
            Controls.Add(buttonNew);
            Name = "ButtonGroup";
            Size = new System.Drawing.Size(220, 46);
            ResumeLayout(false);
        }
    }
}
