namespace Lorleno.Common
{
	/// <summary>
	/// A metadata type that names one kind of node.
	/// </summary>
	public interface INodeType : IMetadataType
	{
	}
}
