using System;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView
{
    /// <summary>
    /// "MCDM Aggregation View": lists the saved MCDM analyses (McdmAggregationViewModel); "Generate
    /// Report" puts the projects of the ticked ones into one MCDM Aggregation Report.
    /// </summary>
    public partial class McdmAggregationView : BaseUserControl
    {
        public McdmAggregationView()
        {
            InitializeComponent();
        }

        public McdmAggregationViewModel DataStore
        {
            get { return (McdmAggregationViewModel)SectionData; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            bindingSource_Mcdm.DataSource = DataStore.McdmRecords;
        }

        /// <summary>
        /// The report of the ticked analyses, read again from the portfolio; null when none is ticked.
        /// </summary>
        public McdmAggregationReport.McdmAggregationReportViewModel CreateReportData(IMyPredictorDataAccessProcessor processor)
        {
            var oids = DataStore.McdmRecords.Where(r => r.IsChecked).Select(r => r.McdmOid).ToList();
            if (oids.Count == 0)
                return null;
            var models = processor.Load<IMcdmModel>().Where(m => oids.Contains(m.Oid)).ToList();
            return new McdmAggregationReport.McdmAggregationReportViewModel(models);
        }

        private void simpleButton_Report_Click(object sender, EventArgs e)
        {
            using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
            {
                var data = CreateReportData(processor);
                if (data == null)
                {
                    GlobalMessageBox.Show("Please select at least one MCDM analysis.");
                    return;
                }
                var report = new McdmAggregationReport.McdmAggregationReport();
                report.LoadData(data);
                new McdmAggregationReport.McdmAggregationReportHelper(report).ShowStandAlone();
            }
        }
    }
}
