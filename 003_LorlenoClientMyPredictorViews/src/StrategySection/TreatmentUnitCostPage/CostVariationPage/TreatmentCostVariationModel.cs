/*
 * Holds the selected treatment and the full list of service records as two settable properties.
 */
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage
{
    public class TreatmentCostVariationModel
    {
        public TreatmentRecord SelectedTreatment { get; set; }
        public IList<ServiceRecord> AllServiceRecords { get; set; }

    }
}
