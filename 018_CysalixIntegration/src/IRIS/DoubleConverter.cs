using System;
using System.Globalization;
using FileHelpers;

namespace Cysalix.Integration.IRIS
{
    /// <summary>
    /// Writes a number rounded to the given decimals (at least one written when there are any, no further
    /// trailing zeros) with at most the given number of integer digits: a larger number keeps its lowest digits.
    /// </summary>
    public class DoubleConverter : ConverterBase
    {
        private readonly double _limit;
        private readonly int _decimals;
        private readonly string _format;

        public DoubleConverter(int width, int decimals)
        {
            if (width < 1)
            {
                throw new ArgumentException("The width must be at least 1.", "width");
            }

            if (decimals < 0)
            {
                throw new ArgumentException("The decimals must not be negative.", "decimals");
            }

            _limit = Math.Pow(10, width);
            _decimals = decimals;
            _format = decimals == 0 ? "0" : "0.0" + new string('#', decimals - 1);
        }

        public override object StringToField(string from)
        {
            return string.IsNullOrWhiteSpace(from) ? 0d : double.Parse(from.Trim(), CultureInfo.InvariantCulture);
        }

        public override string FieldToString(object from)
        {
            var value = Math.Round(Convert.ToDouble(from, CultureInfo.InvariantCulture), _decimals, MidpointRounding.AwayFromZero);
            return (value % _limit).ToString(_format, CultureInfo.InvariantCulture);
        }
    }
}
