/*
 * Holds one template and hands it to factory methods that each build a new model for one part of
 * the advanced setup: backlog allocation, LoF setup, risk rating and the CoF risk matrix.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.CoFMatrix;
using Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.LoFSetup;
using Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.RiskRating;
using Lorleno.Client.MyPredictor.Views.TemplateSection.BacklogAllocationPage;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup
{
    public class AdvancedSetupModel : BaseBusinessObject
    {
        /// <summary>
        /// Every factory method passes this same template, so two calls to one factory give two
        /// separate models over one template.
        /// </summary>
        private readonly ITemplate _template;

        public AdvancedSetupModel(ITemplate template)
        {
            _template = template;
        }

        public BacklogAllocationPageModel CreateBacklogAllocationDs()
        {
            return new BacklogAllocationPageModel(_template);
        }

        public LoFSetupModel CreateLoFSetupDs()
        {
            return new LoFSetupModel(_template);
        }

        public RiskRatingModel CreateRiskRatingDs()
        {
            return new RiskRatingModel(_template);
        }

        public CoFRiskMatrixModel CreateCoFRiskMatrixDs()
        {
            return new CoFRiskMatrixModel(_template);
        }
    }
}
