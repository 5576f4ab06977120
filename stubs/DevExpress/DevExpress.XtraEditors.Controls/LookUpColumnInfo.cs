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

        public string FieldName { get; set; }
        public string Caption { get; set; }
    }
}
