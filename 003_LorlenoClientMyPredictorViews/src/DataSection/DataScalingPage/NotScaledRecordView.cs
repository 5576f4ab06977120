using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataScalingPage
{
    /// <summary>
    /// Lists the asset values that no scaling covers: asset, field, raw value and group.
    /// </summary>
    public partial class NotScaledRecordView : XtraUserControl
    {
        public NotScaledRecordView()
        {
            InitializeComponent();
        }

        public void LoadData(IEnumerable<NotScaledRecord> records)
        {
            gridControl.DataSource = new List<NotScaledRecord>(records);
        }
    }
}
