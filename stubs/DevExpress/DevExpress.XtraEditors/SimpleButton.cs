// Stand-in for DevExpress.XtraEditors.SimpleButton: a Button (with its image) that takes a style controller.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public IStyleController StyleController { get; set; }
    }
}
