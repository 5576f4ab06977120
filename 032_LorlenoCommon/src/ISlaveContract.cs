/*
 * Callback contract the master calls on a connected slave to create, list, query and remove
 * monitors, each keyed by BizTalk Guid; GetMonitorStatus returns a MonitorStatus stage.
 */
using System;
using System.ServiceModel;
using Lorleno.Common.Enums;

namespace Lorleno.Common
{
	[ServiceContract(SessionMode = SessionMode.Required)]
	public interface ISlaveContract
	{
		[OperationContract]
		void CreateMonitor(Guid bizTalkId, string timeZoneId);

		[OperationContract]
		MonitorInstance GetMonitor(Guid bizTalkId);

		[OperationContract]
		MonitorInstance[] GetMonitors();

		[OperationContract]
		MonitorStatus GetMonitorStatus(Guid bizTalkId);

		[OperationContract]
		void RemoveMonitor(Guid bizTalkId);
	}
}
