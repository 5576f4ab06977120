/*
 * Registry of metadata types that can be read all at once, by name or by Guid.
 */
namespace Lorleno.Common
{
	public interface IMetadataTypeProvider<T> where T : IMetadataType
	{
		T[] Get();

		T Get(string name);

		T Get(System.Guid id);

		void Register(T type);
	}
}
