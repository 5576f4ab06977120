// Stand-in for DevExpress.XtraEditors.Repository.ExportMode: what an export writes for an editor's cell.

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode
    {
        Default,
        Value,
        DisplayText
    }
}
