using System.Data;
using Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.AddDataWizard;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataSourcingPage
{
    /// <summary>
    /// Source step of the rule import. The imported tables go into the wizard's own data set, which
    /// the caller of the wizard reads afterwards.
    /// </summary>
    public class DataSourcingPageModel
    {
        private readonly AddDataWizardModel _wizardModel;

        public DataSourcingPageModel(AddDataWizardModel wizardModel)
        {
            _wizardModel = wizardModel;
        }

        public DataSet SourceData
        {
            get { return _wizardModel.DataSet; }
        }

        public bool Overwrite
        {
            get { return _wizardModel.Overwrite; }
            set { _wizardModel.Overwrite = value; }
        }

        public void SetSourceData(DataSet value)
        {
            _wizardModel.DataSet.Tables.Clear();
            _wizardModel.DataSet.Merge(value);
        }
    }
}
