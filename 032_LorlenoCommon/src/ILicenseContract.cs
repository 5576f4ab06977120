/*
 * WCF contract that allows sessions but does not require them, so calls also work without one. It
 * looks up tokens, users and a license key per BizTalk Guid or environment Guid.
 */
using System;
using System.ServiceModel;
using Lorleno.Common.Management;

namespace Lorleno.Common
{
	[ServiceContract(SessionMode = SessionMode.Allowed)]
	public interface ILicenseContract
	{
		[OperationContract]
		OAuthToken GetAccessToken(string token);

		[OperationContract]
		OAuthToken[] GetAgentTokens(Guid environmentId);

		[OperationContract]
		BizTalkUserWithOptions[] GetBizTalkUsers(Guid bizTalkId);

		[OperationContract]
		string GetLicenseKey(Guid bizTalkId);

		[OperationContract]
		User[] GetUsers(Guid bizTalkId);
	}
}
