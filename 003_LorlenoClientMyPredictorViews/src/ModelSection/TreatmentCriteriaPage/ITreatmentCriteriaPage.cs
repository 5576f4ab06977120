/*
 * Adds CheckShowLogicTree to the base section contract for the treatment criteria page.
 */
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage
{
    public interface ITreatmentCriteriaPage : IBaseSection
    {
        void CheckShowLogicTree();
    }
}
