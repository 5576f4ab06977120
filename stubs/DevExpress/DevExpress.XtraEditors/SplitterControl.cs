// Stand-in for DevExpress.XtraEditors.SplitterControl: the WinForms Splitter.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitterControl : Splitter
    {
    }
}
