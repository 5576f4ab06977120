/*
 * Describes a net.tcp endpoint by host, port and path, all XML attributes. GetUri joins them
 * through UriBuilder. Host and port come from defaults, and path is set only by the second
 * constructor or its setter.
 */
using System;
using System.Xml.Serialization;

namespace Lorleno.Common.Configuration
{
	public class WcfAddress
	{
		public WcfAddress()
		{
			Host = Defaults.WcfAddress.Host;
			Port = Defaults.WcfAddress.Port;
		}

		public WcfAddress(string path)
			: this()
		{
			Path = path;
		}

		[XmlAttribute]
		public string Host { get; set; }

		[XmlAttribute]
		public string Path { get; set; }

		[XmlAttribute]
		public int Port { get; set; }

		public Uri GetUri()
		{
			var uri = new UriBuilder
				{
					Host = Host,
					Port = Port,
					Scheme = "net.tcp",
					Path = Path
				};

			return uri.Uri;
		}
	}
}
