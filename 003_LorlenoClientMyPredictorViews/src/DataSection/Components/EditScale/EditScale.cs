using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.DataSection.Components.EditScale
{
    /// <summary>
    /// Grid of the raw values that each scaling of a variation (unit cost or life cycle) takes.
    /// The page that holds it hands it an IEditScaleDS by its Sid.
    /// </summary>
    public partial class EditScale : BaseSection
    {
        private IEditScaleDS _model;

        public EditScale()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Names the grid in validation messages, e.g. "Unit Cost Variation".
        /// </summary>
        public string GridViewValidationTitle { get; set; }

        /// <summary>
        /// The range of the raw values of the mapped column.
        /// </summary>
        public string ScaleValueRange
        {
            get { return _model == null ? null : _model.ScaleValueRange; }
        }

        public override void LoadData(object sectionData)
        {
            _model = (IEditScaleDS)sectionData;
            gridControl.DataSource = _model.Scalings.ToList();
        }

        protected override ValidateResult doValidation()
        {
            var result = new ValidateResult();
            if (_model == null) return result;
            foreach (var record in _model.Scalings.OfType<BaseBusinessObject>().Where(r => !r.IsValid))
            {
                result.NestedValidateResults.Add(new ValidateResult
                {
                    Message = string.Format("{0} [{1}]: {2}", GridViewValidationTitle, ((IScalingRecord)record).Name, record.Error),
                    Source = SectionDesc.Name
                });
            }
            return result;
        }
    }
}
