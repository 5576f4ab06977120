// Stand-in for DevExpress.XtraPrinting.XlsExportOptionsEx: options of an XLS export.

namespace DevExpress.XtraPrinting
{
    public class XlsExportOptionsEx
    {
        public DevExpress.Export.ExportType ExportType { get; set; }
        public string SheetName { get; set; } = "Sheet1";
    }
}
