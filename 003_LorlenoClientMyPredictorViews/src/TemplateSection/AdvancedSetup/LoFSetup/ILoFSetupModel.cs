/*
 * Holds a settable selected LoF index component and an UpdateLoF action.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.LoFSetup
{
    public interface ILoFSetupModel
    {
        IOciComponent SelectedLoFIndex { get; set; }

        void UpdateLoF();
    }
}
