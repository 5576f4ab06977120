using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Lorleno.Client.MyPredictor.Report.Components
{
    /// <summary>
    /// A report view that holds the data set it is given and lists its records in a grid (the
    /// data set's Records, else its first list of values).
    /// </summary>
    public class ReportDataControl : XtraUserControl
    {
        private readonly GridControl _grid;

        public ReportDataControl()
        {
            _grid = new GridControl { Dock = DockStyle.Fill, ReadOnly = true };
            Controls.Add(_grid);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource { get; private set; }

        protected void ShowData(object ds)
        {
            DataSource = ds;
            var lists = ds.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && typeof(IEnumerable).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(string))
                .OrderBy(p => p.Name == "Records" ? 0 : 1);
            var records = lists.Select(p => p.GetValue(ds, null) as IEnumerable).FirstOrDefault(l => l != null);
            _grid.DataSource = records == null ? null : records.Cast<object>().ToList();
        }
    }
}
