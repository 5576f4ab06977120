/*
 * Exposes the wizard's Mcdm model and a settable IsNew flag.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Toolkit
{
    public interface IWizardState
    {
        IMcdmModel Model { get; }
        bool IsNew { get; set; }
    }
}
