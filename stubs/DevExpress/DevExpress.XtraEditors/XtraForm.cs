// Stand-in for DevExpress.XtraEditors.XtraForm: a Form with a look and feel.
using DevExpress.LookAndFeel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
