/*
 * Session contract with ISlaveContract callbacks; ConnectSlave must come first, because Ping
 * cannot open a session.
 */
using System.ServiceModel;

namespace Lorleno.Common
{
	[ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(ISlaveContract))]
	public interface IMasterContract
	{
		[OperationContract(IsInitiating = true)]
		void ConnectSlave(SlaveConfiguration config, MonitorInstance[] monitors);

		[OperationContract(IsInitiating = false)]
		void Ping();
	}
}
