/*
 * Groups a risk matrix model and a consequence-of-failure setup model, both built once in the
 * constructor from the same template. Only the setup model carries the object validator attribute,
 * so validating this object descends into it but not into the risk matrix model.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.CoFMatrix
{
    public class CoFRiskMatrixModel : BaseBusinessObject
    {
        /// <summary>
        /// Shared by both sub-models; it is held here but not read again after construction.
        /// </summary>
        private readonly ITemplate _template;
        private RiskMatrixModel _riskMatrixModel;
        private CoFSetupModel _cofSetupModel;

        public CoFRiskMatrixModel(ITemplate template)
        {
            _template = template;
            _riskMatrixModel = new RiskMatrixModel(_template);
            _cofSetupModel = new CoFSetupModel(_template);
        }

        public RiskMatrixModel RiskMatrixModel
        {
            get { return _riskMatrixModel; }
        }

        [LorlenoObjectValidator]
        public CoFSetupModel CofSetupModel
        {
            get { return _cofSetupModel; }
        }
    }
}
