// Stand-in for DevExpress.XtraPivotGrid.PivotGridFieldCollection: the fields of a pivot table.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldCollection : Collection<PivotGridField>
    {
        public void AddRange(PivotGridField[] fields)
        {
            foreach (var field in fields) Add(field);
        }

        public PivotGridField this[string fieldName] => this.FirstOrDefault(f => f.FieldName == fieldName);
    }
}
