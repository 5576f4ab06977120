namespace Lorleno.Common
{
	/// <summary>
	/// A metadata type that names one kind of node property.
	/// </summary>
	public interface INodePropertyType : IMetadataType
	{
	}
}
