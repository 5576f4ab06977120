// Stand-in for DevExpress.XtraEditors.Controls.ButtonPressedEventHandler: the handler of a button editor's ButtonClick.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
