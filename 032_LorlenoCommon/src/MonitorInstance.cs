/*
 * Holds one monitor instance's host, ports and identity, and builds its net.tcp endpoint
 * addresses. Both addresses use Host with their own port and put Id in the path. For Id 3, the
 * agent path is /Lorleno/AgentService/3 and the client path is /Lorleno/3. UriBuilder throws when
 * a port lies outside its accepted range.
 */
using System;
using System.ServiceModel;

namespace Lorleno.Common
{
	public class MonitorInstance
	{
		#region Public Methods

		public Uri GetAgentAddress()
		{
			return new UriBuilder
			{
				Host = Host,
				Port = AgentPort,
				Scheme = "net.tcp",
				Path = string.Format("/Lorleno/AgentService/{0}", Id)
			}.Uri;
		}

		public Uri GetClientAddress()
		{
			return new UriBuilder
			{
				Host = Host,
				Port = ClientPort,
				Scheme = "net.tcp",
				Path = string.Format("/Lorleno/{0}", Id)
			}.Uri;
		}

		#endregion Public Methods

		#region Public Properties

		public int AgentPort { get; set; }

		public int ApiPort { get; set; }

		public Guid BizTalkId { get; set; }

		public int ClientPort { get; set; }

		public string CompanyDomain { get; set; }

		public string DnsIdentity { get; set; }

		public string Domain { get; set; }

		public string Host { get; set; }

		public int Id { get; set; }

		public string TimeZoneId { get; set; }

		public string WebClientRootAddress { get; set; }

		public bool SslRequired { get; set; }

		#endregion Public Properties
	}
}
