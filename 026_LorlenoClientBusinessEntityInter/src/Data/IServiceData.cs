using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;

namespace Lorleno.Client.BusinessEntity.Interfaces.Data
{
    /// <summary>
    /// It provides the methods to get the data for service. And it also contains the relative logic for calculating the object.
    /// Especially it contains the logic for the situation where there're multiple mapping settings for the same service. For example,
    /// we may have 3 type A, 1 type B.
    /// With this object, we'll know for the 3 type A we should use the data from the primary mapping and the 1 type B ones we should use the secondary mapping data.
    /// </summary>
    public interface IServiceData : IServiceSettings
    {
        /// <summary>
        /// Parent is the data set that owns this service data.
        /// </summary>
        IData Parent { get; }
        IMapping Mapping { get; }
        /// <summary>
        /// Each service can have separate mappings for rating date, UL and degradation pattern.
        /// </summary>
        IMapping RatingDateMapping { get; }
        IMapping ULMapping { get; }
        IMapping DegradationPatternMapping { get; }
    }
}
