namespace Lorleno.Client.BusinessEntity.Interfaces
{
    /// <summary>
    /// A named entity: the short description is its name, the long description its text.
    /// </summary>
    public interface IBaseObject : ILorlenoPersistentObject
    {
        string ShortDescription { get; set; }

        string LongDescription { get; set; }
    }
}
