/*
 * Holds license state for XML serialization. The activated key, company, dates and keys already
 * used are persisted. EndDate, Type and Options are ignored by the serializer and must be filled
 * in separately after loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Lorleno.Common.Licensing
{
	public class LicenseInfo
	{
		private readonly List<LicenseOption> _options;
		private readonly List<String> _usedLicenseKeys;

		public LicenseInfo()
		{
			_options = new List<LicenseOption>();
			_usedLicenseKeys = new List<String>();
		}

		[XmlElement("ActivatedKey")]
		public String ActivatedKey { get; set; }

		[XmlElement("CompanyName")]
		public String CompanyName { get; set; }

		[XmlElement("InstallDate")]
		public DateTime InstallDate { get; set; }

		[XmlElement("StartDate")]
		public DateTime StartDate { get; set; }

		[XmlIgnore]
		public DateTime EndDate { get; set; }

		[XmlIgnore]
		public LicenseType Type { get; set; }

		[XmlIgnore]
		public List<LicenseOption> Options => _options;


		#region Used License Keys

		[XmlArray("UsedLicenseKeys")]
		[XmlArrayItem("LicenseKey")]
		public List<string> UsedLicenseKeys => _usedLicenseKeys;

		#endregion

		public String GetLicenseOption(LicenseOptionType type)
		{
			// SingleOrDefault throws if two options share a type; a missing option or an option
			// with a null value both return null.
			var option = _options.SingleOrDefault(o => o.OptionType == type);
			return option?.Value;
		}
	}
}
