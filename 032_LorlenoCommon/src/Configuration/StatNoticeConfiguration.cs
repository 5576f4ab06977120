/*
 * Holds stat notice settings, which the constructor fills with defaults, and is written to XML and
 * JSON in different ways. The two TimeSpan values are hidden from XML and appear there as string
 * twins; their setters parse the text and fall back to the matching default if it does not parse.
 * JSON sees the TimeSpans directly and skips the twins. EnabledStatus is the stored three-state
 * switch, and Enabled is a read-only flag derived from it and kept out of both formats.
 */
using System;
using System.Xml.Serialization;
using Lorleno.Common.Enums;

using Lorleno.Common.Helpers;
using Newtonsoft.Json;

namespace Lorleno.Common.Configuration
{
	public class StatNoticeConfiguration
	{
		public StatNoticeConfiguration()
		{
			EnabledStatus = EnabledStatus.Auto;
			ProactivityStartDelay = Defaults.StatNotices.ProactivityStartDelay;
			ActualityCheckPeriod = Defaults.StatNotices.ActualityCheckPeriod;
			ActualityPeriod = Defaults.StatNotices.ActualityPeriod;
			StatTrendPeriod = Defaults.StatNotices.StatTrendPeriod;
			AlertOpenPeriod = Defaults.StatNotices.AlertOpenPeriod;
		}

		public int ActualityCheckPeriod { get; set; }

		public int ActualityPeriod { get; set; }

		[XmlIgnore]
		public TimeSpan AlertOpenPeriod { get; set; }

		[XmlElement("AlertOpenPeriod")]
		[JsonIgnore]
		public string AlertOpenPeriodSerialized
		{
			get { return AlertOpenPeriod.ToString(); }
			set
			{
				AlertOpenPeriod = TimeSpanHelper.ParseOrDefault(value, Defaults.StatNotices.AlertOpenPeriod);
			}
		}

		[JsonIgnore]
		[XmlIgnore]
		public bool Enabled
		{
			// Auto counts as off here, so only an explicit Enabled value makes this true.
			get { return EnabledStatus == EnabledStatus.Enabled; }
		}

		[XmlAttribute("Enabled")]
		public EnabledStatus EnabledStatus { get; set; }

		[XmlIgnore]
		public TimeSpan ProactivityStartDelay { get; set; }

		[XmlElement("ProactivityStartDelay")]
		[JsonIgnore]
		public string ProactivityStartDelaySerialized
		{
			get { return ProactivityStartDelay.ToString(); }
			set
			{
				ProactivityStartDelay = TimeSpanHelper.ParseOrDefault(value, Defaults.StatNotices.ProactivityStartDelay);
			}
		}

		/// <summary>
		/// The constructor does not set this, so it starts as DateTime.MinValue.
		/// </summary>
		public DateTime ProactivityStartTime { get; set; }

		public int StatTrendPeriod { get; set; }
	}
}
