/*
 * A typed option and value pair written as XML attributes; the parameterless constructor lets
 * XmlSerializer create instances when reading.
 */
using System;
using System.Xml.Serialization;

namespace Lorleno.Common.Licensing
{
	public class LicenseOption
	{
		public LicenseOption()
		{
		}

		public LicenseOption(LicenseOptionType optionType, String value)
		{
			OptionType = optionType;
			Value = value;
		}

		[XmlAttribute("Type")]
		public LicenseOptionType OptionType { get; set; }

		[XmlAttribute("Value")]
		public String Value { get; set; }
	}
}
