using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.NavGroup
{
    /// <summary>
    /// The portfolio navigation panel: it holds the portfolio tree, whose presenter is built with it
    /// and serves the tree to the other screens.
    /// </summary>
    [SmartPart]
    public class NavGroup : UserControl, INavGroup
    {
        private NavGroupPresenter _presenter;
        private CustomizedTreeList.CustomizedTreeList customizedTreeList;

        public NavGroup()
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

        private void InitializeComponent()
        {
            customizedTreeList = new CustomizedTreeList.CustomizedTreeList();
            SuspendLayout();
            customizedTreeList.Dock = DockStyle.Fill;
            customizedTreeList.Name = "customizedTreeList";
            Controls.Add(customizedTreeList);
            Name = "NavGroup";
            Size = new System.Drawing.Size(220, 400);
            ResumeLayout(false);
        }
    }
}
