// Stand-in for DevExpress.XtraGrid.Columns.OptionsColumnEditForm: whether a column shows in the grid's edit form.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnEditForm
    {
        public DefaultBoolean Visible { get; set; }
    }
}
