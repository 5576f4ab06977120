/*
 * WCF contract that requires a session, for reading and updating the editable configuration,
 * setting the company name and license key, and switching stat notices; SetLicenseKey alone
 * returns an outcome.
 */
using System.ServiceModel;
using Lorleno.Common.Licensing;
using Lorleno.Common.Models;

namespace Lorleno.Common
{
	[ServiceContract(SessionMode = SessionMode.Required)]
	public interface IClientContract
	{
		[OperationContract]
		EditableConfiguration GetConfiguration();

		[OperationContract]
		void SetCompanyName(string companyName);

		[OperationContract]
		LicenseKeyUpdateStatus SetLicenseKey(string key);

		[OperationContract]
		void SetStatNoticesEnabled(bool value);

		[OperationContract]
		void UpdateConfiguration(EditableConfiguration configuration);
	}
}
