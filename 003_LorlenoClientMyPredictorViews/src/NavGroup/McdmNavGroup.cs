/*
 * Hosts one tree list docked to fill the control and exposes it through McdmTreeList; the
 * presenter injected through the Presenter setter is given this control as its view.
 */
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.NavGroup
{
    /// <summary>
    /// The Multi-Criteria Decision Making navigation panel: it holds the MCDM tree, which its
    /// presenter fills.
    /// </summary>
    [SmartPart]
    public class McdmNavGroup : UserControl, IMcdmNavGroup
    {
        private McdmNavGroupPresenter _presenter;
        private Lorleno.Client.MyPredictor.Component.NavTreeList.CustomizedTreeList mcdmTreeList;

        public McdmNavGroup()
        {
            InitializeComponent();
        }

        [CreateNew]
        public McdmNavGroupPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Hands this control to the presenter as its view, so the presenter can call back
                // into it.
                _presenter.View = this;
            }
        }

        public Lorleno.Client.MyPredictor.Component.NavTreeList.CustomizedTreeList McdmTreeList
        {
            get { return mcdmTreeList; }
        }

        /// <summary>
        /// Builds the tree docked to fill the 220 by 400 control, with layout suspended while it is
        /// added.
        /// </summary>
        private void InitializeComponent()
        {
            mcdmTreeList = new Lorleno.Client.MyPredictor.Component.NavTreeList.CustomizedTreeList();
            SuspendLayout();
            mcdmTreeList.Dock = DockStyle.Fill;
            mcdmTreeList.Name = "mcdmTreeList";
            Controls.Add(mcdmTreeList);
            Name = "McdmNavGroup";
            Size = new System.Drawing.Size(220, 400);
            ResumeLayout(false);
        }
    }
}
