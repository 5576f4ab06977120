/*
 * Holds the MCDM model and a flag saying whether it is new. This is the shared IWizardState that
 * wizard pages such as criteria setup read the model from.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Toolkit;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel
{
    public class McdmWizardViewModel : BaseBusinessObject, IWizardState
    {
        public IMcdmModel Model { get; private set; }
        public bool IsNew { get; set; }

        public McdmWizardViewModel(IMcdmModel model, bool isNew = false)
        {
            Model = model;
            IsNew = isNew;
        }
    }
}
