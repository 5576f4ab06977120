using System;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.NavGroup
{
    /// <summary>
    /// Two buttons docked above the navigation tree; each runs an action of NavGroupPresenter.
    /// </summary>
    public abstract class NavButtonGroup : UserControl, INavGroup
    {
        private NavGroupPresenter _presenter;

        protected NavButtonGroup(string firstCaption, Action<NavGroupPresenter> firstAction,
            string secondCaption, Action<NavGroupPresenter> secondAction)
        {
            SuspendLayout();
            // Docked controls stack from the last added, so the second button goes in first.
            Controls.Add(CreateButton(secondCaption, secondAction));
            Controls.Add(CreateButton(firstCaption, firstAction));
            Size = new System.Drawing.Size(220, 46);
            ResumeLayout(false);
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

        private Button CreateButton(string caption, Action<NavGroupPresenter> action)
        {
            Button button = new Button { Dock = DockStyle.Top, Text = caption };
            button.Click += (sender, e) => action(_presenter);
            return button;
        }
    }
}
