// Stand-in for DevExpress.XtraEditors.StaticTextEdit: a TextEdit that shows a value and takes no input.
namespace DevExpress.XtraEditors
{
    public class StaticTextEdit : TextEdit
    {
        public StaticTextEdit()
        {
            Properties.ReadOnly = true;
        }
    }
}
