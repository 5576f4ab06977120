/*
 * Holds the single IData object that all pages of the add-data wizard read and edit.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.DataSection.AddDataWizard
{
    public class AddDataWizardModel
    {
        public AddDataWizardModel(IData data)
        {
            Data = data;
        }
        public IData Data { get; private set; }
    }
}
