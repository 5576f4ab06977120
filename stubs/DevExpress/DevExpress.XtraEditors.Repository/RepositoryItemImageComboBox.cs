// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox: the settings of an image combo box: its items, images and buttons.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox()
            : this(null)
        {
        }

        public RepositoryItemImageComboBox(ComboBox owner)
            : base(owner)
        {
            Items = new ImageComboBoxItemCollection(owner);
        }

        public new ImageComboBoxItemCollection Items { get; }
        public object LargeImages { get; set; }
        public object SmallImages { get; set; }
    }
}
