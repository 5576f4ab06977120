using System;
using System.Globalization;
using FileHelpers;

namespace Cysalix.Integration.IRIS
{
    /// <summary>
    /// Writes a whole number in at most the given number of digits: a wider number keeps its rightmost digits.
    /// </summary>
    public class IntegerConverter : ConverterBase
    {
        private readonly long _limit;

        public IntegerConverter(int width)
        {
            if (width < 1)
            {
                throw new ArgumentException("The width must be at least 1.", "width");
            }

            _limit = (long)Math.Pow(10, Math.Min(width, 18));
        }

        public override object StringToField(string from)
        {
            return string.IsNullOrWhiteSpace(from) ? 0 : int.Parse(from.Trim(), CultureInfo.InvariantCulture);
        }

        public override string FieldToString(object from)
        {
            var value = Convert.ToInt64(from, CultureInfo.InvariantCulture);
            return (value % _limit).ToString(CultureInfo.InvariantCulture);
        }
    }
}
