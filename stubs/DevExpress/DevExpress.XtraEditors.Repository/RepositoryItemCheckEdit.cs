// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit: the settings of a CheckEdit.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox _owner;

        public RepositoryItemCheckEdit()
        {
        }

        public RepositoryItemCheckEdit(CheckBox owner)
        {
            _owner = owner;
        }

        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowFocused { get; set; } = true;
        public CheckStyles CheckStyle { get; set; }
        public System.Drawing.Image PictureChecked { get; set; }
        public System.Drawing.Image PictureUnchecked { get; set; }

        /// <summary>
        /// Without an owner CheckBox the caption is dropped and reads as null, while DevExpress
        /// stores it in the settings.
        /// </summary>
        public string Caption
        {
            get => _owner?.Text;
            set { if (_owner != null) _owner.Text = value; }
        }

        public DevExpress.Utils.FormatInfo EditFormat { get; } = new DevExpress.Utils.FormatInfo();
    }
}
