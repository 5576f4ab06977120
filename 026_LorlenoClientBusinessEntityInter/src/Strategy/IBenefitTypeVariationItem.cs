/*
 * Holds one Score with its Variation, belonging to a benefit type variation.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.Strategy {
    public interface IBenefitTypeVariationItem {
        int Score { get; set; }

        double Variation { get; set; }

        IBenefitTypeVariation Parent { get; }
    }
}
