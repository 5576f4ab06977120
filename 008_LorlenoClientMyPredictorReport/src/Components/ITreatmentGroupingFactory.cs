using Lorleno.Client.BusinessEntity.Interfaces.Identities;

namespace Lorleno.Client.MyPredictor.Report.Components
{
    /// <summary>
    /// Makes the record of one treatment grouping for a TreatmentGroupingCollection.
    /// </summary>
    public interface ITreatmentGroupingFactory<T>
    {
        T CreateItem(TreatmentGroupingType type);
    }
}
