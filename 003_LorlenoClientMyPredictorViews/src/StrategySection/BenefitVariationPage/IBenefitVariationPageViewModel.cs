/*
 * Describes a view model that exposes its treatment records as a BindingList, which raises
 * ListChanged notifications for bound views.
 */
using System.ComponentModel;
using Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.DataObject;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage
{
    public interface IBenefitVariationPageViewModel
    {
        BindingList<BenefitVariationTreatmentRecord> TreatmentRecords { get; }
    }
}
