// Stand-in for DevExpress.Export.ExportType: how a table is exported: as its data or as it looks.

namespace DevExpress.Export
{
    public enum ExportType
    {
        Default,
        DataAware,
        WYSIWYG
    }
}
