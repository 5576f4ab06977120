/*
 * Builds DegradationPattern objects in two ways: from seven fixed per-state values, or from a
 * stored degradation profile. Create supplies the default patterns held in Constants.
 * ToDegradationPattern turns a profile's conditions, followed by its end-of-life condition, into
 * states and copies the profile's descriptions and Oid onto the pattern.
 */
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Common.Degradation.Implementation;
using Lorleno.Common.Degradation.Interface;
using DegradationProfileResource = Lorleno.Client.BusinessEntity.Interfaces.Properties.DegradationProfileResource;

namespace Lorleno.Client.BusinessEntity.Interfaces
{
    public static class DegradationPatternCreator
    {
        public static DegradationPattern Create(string name, string id, string description, int lifeCycle, double condition0, double condition1, double condition2, double condition3, double condition4, double condition5, double condition6)
        {
            // States are numbered 0 to 6, and each gets its condition value for both of its last
            // two arguments. For the generic default, for example, state 3 receives 0.5 and 0.5.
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
            // lifeCycle is stored as MinLife; for the generic default this is 11.
            pattern.MinLife = lifeCycle;

            return pattern;
        }

        /// <summary>
        /// The pattern of a stored profile: one state per condition (end of life last), each with
        /// its RUL, SP and native rating as deterioration measure.
        /// </summary>
        public static IDegradationPattern ToDegradationPattern(this IDegradationProfile degProfile)
        {
            // Concat puts EofCondition after the ordinary conditions, so the end-of-life state is
            // always last. Select is lazy and only runs when ToList is called below.
            var states = degProfile.Conditions.Concat(new[] { degProfile.EofCondition }).Select(condition =>
            {
                IDegradationState state = new DegradationState(condition.Hierarchy, condition.Hierarchy, condition.RULPercentage, condition.ServicePotentialPercentage);
                // Each state's deterioration measure is set to the condition's native rating.
                state.UpdateDeteriorationMeasure(condition.NativeRating);
                return state;
            });
            // The object initializer sets Name, Description and Oid after the constructor has
            // taken the state list.
            return new DegradationPattern(states.ToList())
            {
                Name = degProfile.ShortDescription,
                Description = degProfile.LongDescription,
                Oid = degProfile.Oid.ToString()
            };
        }
    }
}
