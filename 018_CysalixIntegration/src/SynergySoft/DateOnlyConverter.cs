using System;
using System.Globalization;
using FileHelpers;

namespace Cysalix.Integration.SynergySoft
{
    /// <summary>
    /// Reads and writes a date without its time of day (yyyy-MM-dd); a blank field is null.
    /// </summary>
    public class DateOnlyConverter : ConverterBase
    {
        private const string Format = "yyyy-MM-dd";

        public override object StringToField(string from)
        {
            if (string.IsNullOrWhiteSpace(from))
            {
                return null;
            }

            return DateTime.Parse(from.Trim(), CultureInfo.InvariantCulture).Date;
        }

        public override string FieldToString(object from)
        {
            return from == null ? string.Empty : ((DateTime)from).ToString(Format, CultureInfo.InvariantCulture);
        }
    }
}
