/*
 * Holds six editable operational cost categories: labor, service, insurance, rent or mortgage,
 * plant and equipment, and other costs.
 */
namespace Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage
{
    public interface IOperationalCostRecord
    {
        double LaborCost { get; set; }
        double ServiceCost { get; set; }
        double InsuranceCost { get; set; }
        double RentMortgageCost { get; set; }
        double PlantEquipmentCost { get; set; }
        double OtherCost { get; set; }
    }
}
