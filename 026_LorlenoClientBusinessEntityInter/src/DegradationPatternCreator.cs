using Lorleno.Common.Degradation.Implementation;
using DegradationProfileResource = Lorleno.Client.BusinessEntity.Interfaces.Properties.DegradationProfileResource;

namespace Lorleno.Client.BusinessEntity.Interfaces
{
    /// <summary>
    /// Builds a seven-state profile for states 0 to 6, with each state's lower and upper condition
    /// set to the same value.
    /// </summary>
    public static class DegradationPatternCreator
    {
        public static DegradationPattern Create(string name, string id, string description, int lifeCycle, double condition0, double condition1, double condition2, double condition3, double condition4, double condition5, double condition6)
        {
            // Exactly seven states are created, matching score states 0 to 5 plus EoL at 6.
            var pattern = new DegradationPattern(new[]
            {
                new DegradationState(0.0, condition0, condition0),
                new DegradationState(1.0, condition1, condition1),
                new DegradationState(2.0, condition2, condition2),
                new DegradationState(3.0, condition3, condition3),
                new DegradationState(4.0, condition4, condition4),
                new DegradationState(5.0, condition5, condition5),
                new DegradationState(6.0, condition6, condition6)
            });

            pattern.Name = name;
            pattern.Description = description;
            pattern.Oid = id;
            // The life cycle passed in becomes MinLife; every default profile passes at least
            // MINIMUM_LIFE.
            pattern.MinLife = lifeCycle;

            return pattern;
        }
    }
}
