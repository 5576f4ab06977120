using System;
using System.Windows.Forms;
using Lorleno.Common.Component;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.NavGroup
{
    /// <summary>
    /// Two buttons docked above the navigation tree; each runs an action of NavGroupPresenter and,
    /// as the welcome screen does, shows its failure message when the action fails.
    /// </summary>
    public abstract class NavButtonGroup : UserControl, INavGroup
    {
        private NavGroupPresenter _presenter;

        protected NavButtonGroup(string firstCaption, Action<NavGroupPresenter> firstAction, string firstFailure,
            string secondCaption, Action<NavGroupPresenter> secondAction, string secondFailure)
        {
            SuspendLayout();
            // Docked controls stack from the last added, so the second button goes in first.
            Controls.Add(CreateButton(secondCaption, secondAction, secondFailure));
            Controls.Add(CreateButton(firstCaption, firstAction, firstFailure));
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

        private Button CreateButton(string caption, Action<NavGroupPresenter> action, string failure)
        {
            Button button = new Button { Dock = DockStyle.Top, Text = caption };
            button.Click += (sender, e) =>
            {
                try
                {
                    action(_presenter);
                }
                catch (Exception ex)
                {
                    GlobalMessageBox.Show(failure, ex);
                }
            };
            return button;
        }
    }
}
