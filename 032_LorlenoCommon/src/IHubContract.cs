/*
 * WCF contract that requires a session, for central administration of companies, users, editions,
 * email templates, notification rules, BizTalk groups with their user memberships, and monitors.
 * Most records are addressed by long ids, while BizTalk groups and monitors go by Guid. The Add
 * and AddOrUpdate methods return a long, and the Update and Remove methods return nothing.
 */
using System;
using System.ServiceModel;
using Lorleno.Common.Management;
using Lorleno.Common.Models;

namespace Lorleno.Common
{
	[ServiceContract(SessionMode = SessionMode.Required)]
	public interface IHubContract
	{
		[OperationContract]
		long AddBizTalkUser(long userId, Guid groupId, bool isAdmin);

		[OperationContract]
		long AddCompany(Company company);

		[OperationContract]
		long AddEdition(Edition edition);

		[OperationContract]
		long AddOrUpdateEmailTemplate(EmailTemplate emailTemplate);

		[OperationContract]
		long AddOrUpdateNotificationRule(NotificationRule rule, bool appliesToNew);

		[OperationContract]
		long AddUser(User user);

		/// <summary>
		/// Takes an email and a time zone id and returns the instance, whereas
		/// ISlaveContract.CreateMonitor takes only the Guid and time zone and returns nothing.
		/// </summary>
		[OperationContract]
		MonitorInstance CreateMonitor(string email, Guid bizTalkId, string timeZoneId);

		[OperationContract]
		BizTalk GetBizTalk(Guid groupId);

		[OperationContract]
		BizTalkUser[] GetBizTalkUsers(Guid groupId);

		[OperationContract]
		BizTalkUser[] GetBizTalkUsersForUser(long userId);

		[OperationContract]
		Company[] GetCompanies();

		[OperationContract]
		Company GetCompany(long id);

		[OperationContract]
		BizTalk[] GetCompanyBizTalks(long id);

		[OperationContract]
		User[] GetCompanyUsers(long id);

		[OperationContract]
		Edition[] GetEditions();

		[OperationContract]
		EmailTemplate GetEmailTemplate(long id);

		[OperationContract]
		EmailTemplate[] GetEmailTemplates();

		[OperationContract]
		MonitorInstance GetMonitor(Guid bizTalkId);

		[OperationContract]
		MonitorInstance[] GetMonitors();

		[OperationContract]
		NotificationRule[] GetNotificationRules();

		[OperationContract]
		User GetUser(long id);

		/// <summary>
		/// from is required, while to, bizTalkId and limit are nullable, so each may be passed as
		/// null.
		/// </summary>
		[OperationContract]
		UserAction[] GetUserActions(DateTime from, DateTime? to, Guid? bizTalkId, int? limit);

		/// <summary>
		/// Takes a plain int top instead of the nullable limit that GetUserActions uses.
		/// </summary>
		[OperationContract]
		UserAction[] GetUserActionsForUser(long userId, int top);

		[OperationContract]
		BizTalk[] GetUserBizTalks(string email);

		[OperationContract]
		User GetUserByEmail(string email);

		[OperationContract]
		Notification[] GetUserNotifications(long userId);

		[OperationContract]
		User[] GetUsers();

		/// <summary>
		/// Four bool filters passed by position; swapping two of them still compiles, because they
		/// all share one type.
		/// </summary>
		[OperationContract]
		UserWithFilter[] GetUsersByFilter(bool onlySignUp, bool neverLogged, bool expired, bool usingProduct);

		[OperationContract]
		void Ping();

		[OperationContract]
		void RemoveBizTalkUser(long id);

		[OperationContract]
		void RemoveCompany(long id);

		[OperationContract]
		void RemoveEdition(long id);

		[OperationContract]
		void RemoveEmailTemplate(long id);

		/// <summary>
		/// Removes the monitor by BizTalk Guid, the same key used by GetMonitor and
		/// ISlaveContract.RemoveMonitor.
		/// </summary>
		[OperationContract]
		void RemoveMonitor(Guid bizTalkId);

		[OperationContract]
		void RemoveNotificationRule(long ruleId);

		[OperationContract]
		void RemoveUser(long id);

		[OperationContract]
		void StoreUserActions(UserAction[] actions);

		[OperationContract]
		void UpdateBizTalk(BizTalk bizTalk);

		[OperationContract]
		void UpdateBizTalkUser(BizTalkUser user);

		[OperationContract]
		void UpdateCompany(Company company);

		/// <summary>
		/// Changes a company's edition and license duration together in one call.
		/// </summary>
		[OperationContract]
		void UpdateCompanyLicense(long companyId, long editionId, int duration);

		[OperationContract]
		void UpdateEdition(Edition edition);

		[OperationContract]
		void UpdateUser(User user);
	}
}
