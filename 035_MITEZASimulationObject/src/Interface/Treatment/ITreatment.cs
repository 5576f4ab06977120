/*
 * A treatment definition: a string id and name, an integer group and hierarchy, a cost, a
 * sustainability cost and a budget percentage. It also lists its effects on service conditions,
 * its situations, its variations, its excluded year and asset pairs, its forced applications, its
 * impacts, and its post-treatment service and type effects. Variations and TreatmentCostVariations
 * share the IVariation shape of id, variance and score.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MITEZA.Simulation.Object.Interface.Variation;

namespace MITEZA.Simulation.Object.Interface.Treatment
{
    public interface ITreatment
    {
        string Id { get; set; }
        string Name { get; set; }
        int Group { get; set; }
        int Hierarchy { get; set; }
        double Cost { get; set; }
        double SustainabilityCost { get; set; }
        double BudgetPct { get; set; }
        IEnumerable<IEffectItem> Effects { get; set; }
        IEnumerable<ISituation> Situations { get; set; }
        IEnumerable<IVariation> Variations { get; set; }
        IEnumerable<IYearExcludeAssetPair> YearExcludeAssetPairs { get; set; }
        IEnumerable<IForceTreatment> ForceTreatments { get; set; }
        IEnumerable<IVariation> TreatmentCostVariations { get; set; }
        IEnumerable<ITreatmentImpact> Impacts { get; set; }
        IEnumerable<IPostServiceEffect> PostServiceEffects { get; set; }
        IEnumerable<IPostTypeEffect> PostTypeEffects { get; set; }
        string UnitCostVariationId { get; set; }
        string LifeCycleVariationId { get; set; }
    }
}
