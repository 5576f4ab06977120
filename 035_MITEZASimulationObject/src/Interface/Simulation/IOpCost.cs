/*
 * Operating cost parts held as six separate doubles: labor, service, insurance, rent or mortgage,
 * plant and equipment, and other.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Simulation
{
    public interface IOpCost
    {
        double LaborCost { get; set; }
        double ServiceCost { get; set; }
        double InsuranceCost { get; set; }
        double RentMortgageCost { get; set; }
        double PlantEquipmentCost { get; set; }
        double OtherCost { get; set; }
    }
}
