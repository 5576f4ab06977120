/*
 * Monitor lifecycle from NotCreated through Creating and Created to Removing, as returned by
 * ISlaveContract.GetMonitorStatus.
 */
using System.Runtime.Serialization;

namespace Lorleno.Common.Enums
{
	public enum MonitorStatus
	{
		[EnumMember(Value = "not_created")]
		NotCreated = 0,

		[EnumMember(Value = "creating")]
		Creating = 1,

		[EnumMember(Value = "created")]
		Created = 2,
		
		[EnumMember(Value = "removing")]
		Removing = 3
	}
}
