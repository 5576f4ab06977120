// Stand-in for DevExpress.XtraEditors.ImageComboBoxEdit: a drop-down list of ImageComboBoxItems (value, description, image index); EditValue is the value of the chosen item.
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ImageComboBoxEdit : PopupBaseEdit
    {
        public ImageComboBoxEdit()
        {
            DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemImageComboBox(this);
        }

        public RepositoryItemImageComboBox Properties { get; }
        public ToolTipController ToolTipController { get; set; }
        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get => (SelectedItem as ImageComboBoxItem)?.Value;
            // A value matching no item clears the selection and reads back as null; DevExpress
            // keeps the value that was set.
            set => SelectedItem = Items.Cast<ImageComboBoxItem>().FirstOrDefault(i => Equals(i.Value, value));
        }

        public void SelectItemByDescription(string description)
        {
            SelectedItem = Items.Cast<ImageComboBoxItem>().FirstOrDefault(i => i.Description == description);
        }
    }
}
