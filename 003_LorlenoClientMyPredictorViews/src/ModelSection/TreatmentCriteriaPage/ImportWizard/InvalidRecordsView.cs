using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard
{
    /// <summary>
    /// Lists the rows an import refused: treatment, situation, criterion, the value read and why.
    /// </summary>
    public partial class InvalidRecordsView : XtraUserControl
    {
        public InvalidRecordsView()
        {
            InitializeComponent();
        }

        public void LoadData(IEnumerable<InvalidRecord> invalidRecords)
        {
            bindingSource.DataSource = new List<InvalidRecord>(invalidRecords);
        }

        /// <summary>
        /// The effect import reports no situations.
        /// </summary>
        public void HideSituationColumn()
        {
            colSituationName.Visible = false;
        }
    }
}
