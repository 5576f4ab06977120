using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Component.ServiceBindingGrid
{
    /// <summary>
    /// Grid of the raw values that each service (or treatment filter) scales to each score. The
    /// page that holds it hands it a ServiceBindingGridModel by its Sid.
    /// </summary>
    public partial class ServiceBindingGrid : BaseSection
    {
        private ServiceBindingGridModel _model;

        public ServiceBindingGrid()
        {
            InitializeComponent();
        }

        public event CurrentSelectionChanged CurrentSelectionChanged;

        /// <summary>
        /// Names the grid in validation messages, e.g. "Service".
        /// </summary>
        public string GridViewValidationTitle { get; set; }

        public bool IsShowScoreLabel
        {
            get { return lblScore.Visible; }
            set { lblScore.Visible = value; }
        }

        public IServiceBindingGridRecord SelectedRecord
        {
            get { return gridControl.CurrentRow == null ? null : gridControl.CurrentRow.DataBoundItem as IServiceBindingGridRecord; }
        }

        public override void LoadData(object sectionData)
        {
            _model = (ServiceBindingGridModel)sectionData;
            gridControl.DataSource = _model.Records.ToList();
        }

        /// <summary>
        /// Resets the scores the scaling method fixes (e.g. 0-6 for Condition) and shows them.
        /// </summary>
        public void UpdateGrid(ScalingMethod scalingMethod)
        {
            if (_model == null) return;
            _model.UpdateRecords(scalingMethod);
            gridControl.RefreshDataSource();
        }

        protected override ValidateResult doValidation()
        {
            var result = new ValidateResult();
            if (_model == null) return result;
            foreach (var record in _model.Records.OfType<BaseBusinessObject>().Where(r => !r.IsValid))
            {
                result.NestedValidateResults.Add(new ValidateResult
                {
                    Message = string.Format("{0} [{1}]: {2}", GridViewValidationTitle, ((IServiceBindingGridRecord)record).Name, record.Error),
                    Source = SectionDesc.Name
                });
            }
            return result;
        }

        private void gridControl_SelectionChanged(object sender, System.EventArgs e)
        {
            if (CurrentSelectionChanged != null) CurrentSelectionChanged(SelectedRecord);
        }
    }
}
