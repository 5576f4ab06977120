/*
 * Declares one risk rating of a template: a label, an integer Min and Max, and an integer
 * Hierarchy.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface IRiskRating : ILorlenoPersistentObject, ISupportValidation
    {
        ITemplate Parent { get; }

        int Hierarchy { get; set; }

        string RatingLabel { get; set; }

        int Min { get; set; }

        int Max { get; set; }
    }
}
