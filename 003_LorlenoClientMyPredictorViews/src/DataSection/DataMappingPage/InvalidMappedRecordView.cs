using System.Collections.Generic;
using DevExpress.XtraEditors;
using Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage.DataObjects;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage
{
    /// <summary>
    /// Lists the assets whose source values do not fit the mapping, with the reason for each.
    /// </summary>
    public partial class InvalidMappedRecordView : XtraUserControl
    {
        public InvalidMappedRecordView()
        {
            InitializeComponent();
        }

        public void LoadData(IEnumerable<InvalidMappedRecord> records)
        {
            gridControl.DataSource = new List<InvalidMappedRecord>(records);
        }
    }
}
