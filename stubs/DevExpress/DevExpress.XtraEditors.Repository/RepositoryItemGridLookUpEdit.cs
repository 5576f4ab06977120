// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit: the settings of a GridLookUpEdit: its list, the grid view that describes it and the size of its drop-down.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEdit
    {
        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }
        public RepositoryItemGridLookUpEdit(ComboBox owner)
            : base(owner)
        {
        }

        public GridView View { get; set; }
        public Size PopupFormSize { get; set; }
    }
}
