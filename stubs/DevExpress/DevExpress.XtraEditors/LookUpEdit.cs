// Stand-in for DevExpress.XtraEditors.LookUpEdit: a drop-down list whose Properties hold its settings.
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : ComboBox
    {
        public LookUpEdit()
        {
            Properties = new RepositoryItemLookUpEdit();
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public RepositoryItemLookUpEdit Properties { get; }
    }
}
