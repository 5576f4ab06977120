// Stand-in for DevExpress.XtraEditors.Controls.ImageComboBoxItem: an item of an image combo box: its value, the text shown (the value's text unless given) and its image index.
namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(object value)
            : this(value, -1)
        {
        }

        public ImageComboBoxItem(object value, int imageIndex)
            : this(value?.ToString(), value, imageIndex)
        {
        }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }
}
