/*
 * Topology switch that is on by default, plus a version Guid that starts as Guid.Empty.
 */
using System;
using System.Xml.Serialization;

namespace Lorleno.Common.Configuration
{
	public class TopologyConfiguration
	{
		public TopologyConfiguration()
		{
			Enabled = true;
			Version = Guid.Empty;
		}

		[XmlAttribute]
		public bool Enabled { get; set; }

		public Guid Version { get; set; }
	}
}
