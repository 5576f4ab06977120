using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Data
{
    /// <summary>
    /// Declares one scaling of a mapping: its raw input values, the scaled result, and a test of
    /// whether an input applies.
    /// </summary>
    public interface IScaling : IHierarchyObject, ILorlenoPersistentObject, ISupportValidation
    {
        string RawDataValues { get; set; }

        string ScaledValue { get; }

        bool CanScale(string input);
    }
}
