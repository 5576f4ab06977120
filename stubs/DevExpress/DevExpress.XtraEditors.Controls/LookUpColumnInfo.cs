// Stand-in for DevExpress.XtraEditors.Controls.LookUpColumnInfo: a column of a LookUpEdit's list (the field it shows and its caption).
namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment)
            : this(fieldName, caption)
        {
            Width = width;
            Visible = visible;
        }

        public int Width { get; set; }
        public bool Visible { get; set; } = true;

        public string FieldName { get; set; }
        public string Caption { get; set; }
    }
}
