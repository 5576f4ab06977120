/*
 * Start and stop lifecycle contract, with an IsRunning flag for the current state.
 */
namespace Lorleno.Common
{
	public interface IRunnable
	{
		bool IsRunning { get; }
		void Start();
		void Stop();
	}
}
