/*
 * Single-method contract: a type exposes one parameterless Load call.
 */
namespace Lorleno.Common
{
	public interface ILoadable
	{
		void Load();
	}
}
