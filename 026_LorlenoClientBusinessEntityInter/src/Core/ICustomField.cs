namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    /// <summary>
    /// A user-defined portfolio field, found by its key.
    /// </summary>
    public interface ICustomField
    {
        string Key { get; }

        string Label { get; set; }

        string Value { get; set; }
    }
}
