// Stand-in for DevExpress.Utils.DefaultToolTipController: the component that gives a form the shared default tool tip controller.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController(IContainer container)
        {
            container?.Add(this);
        }

        public ToolTipController DefaultController => ToolTipController.DefaultController;

        /// <summary>Whether the tool tips of a control hold HTML tags (the default keeps the controller's setting).</summary>
        public void SetAllowHtmlText(Control control, DefaultBoolean allow)
        {
            if (allow != DefaultBoolean.Default) DefaultController.AllowHtmlText = allow == DefaultBoolean.True;
        }
    }
}
