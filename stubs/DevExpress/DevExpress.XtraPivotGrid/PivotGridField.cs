// Stand-in for DevExpress.XtraPivotGrid.PivotGridField: a column of the data source placed in an area of a pivot table.
using DevExpress.Utils;
using System.ComponentModel;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridField : Component
    {
        public PivotGridField()
        {
        }

        public PivotGridField(string fieldName, PivotArea area)
        {
            FieldName = fieldName;
            Area = area;
        }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public PivotSortMode SortMode { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
    }
}
