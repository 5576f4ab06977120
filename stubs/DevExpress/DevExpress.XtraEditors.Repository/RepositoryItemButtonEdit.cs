// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit: the settings of a text editor with buttons beside its text.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>Tells ButtonClick that one of the buttons was pressed.</summary>
        public void PerformClick(EditorButton button)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
        }
    }
}
