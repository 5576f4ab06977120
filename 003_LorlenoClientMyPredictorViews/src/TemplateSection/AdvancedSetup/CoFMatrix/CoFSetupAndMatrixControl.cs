using System;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.CoFMatrix
{
    /// <summary>
    /// The consequence-of-failure set-up (a <see cref="CoFSetupControl"/>) beside the risk matrix
    /// it gives with the likelihood of failure (a <see cref="CoFRiskMatrixModel"/>).
    /// </summary>
    public partial class CoFSetupAndMatrixControl : BaseUserControl
    {
        public CoFSetupAndMatrixControl()
        {
            InitializeComponent();
            cofSetupControl.CoFUpdated += (s, e) => RefreshMatrix();
        }

        private CoFRiskMatrixModel DataStore => (CoFRiskMatrixModel)SectionData;

        protected override void doLoadData()
        {
            base.doLoadData();
            cofSetupControl.LoadData(DataStore.CofSetupModel);
            matrixBindingSource.LoadData(DataStore.RiskMatrixModel.Records);
        }

        /// <summary>Rebuilds the risk matrix after the likelihood, consequence or rating set-up changed.</summary>
        public void RefreshMatrix()
        {
            if (SectionData == null) return;
            DataStore.RiskMatrixModel.CreateRecords();
            matrixBindingSource.RefreshUI();
        }
    }
}
