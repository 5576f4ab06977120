/*
 * Holds the IData that a data wizard works on; Data is set once, in the constructor.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.DataWizard
{
    using Lorleno.Client.BusinessEntity.Interfaces.Core;

    public class DataWizardModel
    {
        public DataWizardModel(IData data)
        {
            this.Data = data;
        }
        public IData Data { get; private set; }
    }
}
