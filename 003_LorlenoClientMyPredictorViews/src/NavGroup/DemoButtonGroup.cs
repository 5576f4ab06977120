using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.NavGroup
{
    /// <summary>
    /// Buttons above the navigation tree outside Full mode: the how-to video and contacting Cysalix.
    /// </summary>
    [SmartPart]
    public class DemoButtonGroup : UserControl, INavGroup
    {
        private NavGroupPresenter _presenter;
        private Button buttonWatchVideo;
        private Button buttonContact;

        public DemoButtonGroup()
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

        private void buttonWatchVideo_Click(object sender, EventArgs e)
        {
            _presenter.WatchVideoHandler();
        }

        private void buttonContact_Click(object sender, EventArgs e)
        {
            _presenter.ContactCysalixHandler();
        }

        private void InitializeComponent()
        {
            buttonWatchVideo = new Button();
            buttonContact = new Button();
            SuspendLayout();
            buttonWatchVideo.Dock = DockStyle.Top;
            buttonWatchVideo.Name = "buttonWatchVideo";
            buttonWatchVideo.Text = "Watch How-to Video";
            buttonWatchVideo.Click += buttonWatchVideo_Click;
            buttonContact.Dock = DockStyle.Top;
            buttonContact.Name = "buttonContact";
            buttonContact.Text = "Contact Cysalix";
            buttonContact.Click += buttonContact_Click;
            Controls.Add(buttonContact);
            Controls.Add(buttonWatchVideo);
            Name = "DemoButtonGroup";
            Size = new System.Drawing.Size(220, 46);
            ResumeLayout(false);
        }
    }
}
