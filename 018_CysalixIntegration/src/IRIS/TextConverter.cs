using FileHelpers;

namespace Cysalix.Integration.IRIS
{
    /// <summary>
    /// A text field of at most the given length: longer text is cut, and a blank field reads as null.
    /// </summary>
    public class TextConverter : ConverterBase
    {
        private readonly int _length;

        public TextConverter(int length)
        {
            _length = length;
        }

        public override object StringToField(string from)
        {
            return string.IsNullOrWhiteSpace(from) ? null : from.Trim();
        }

        public override string FieldToString(object from)
        {
            var text = (string)from ?? string.Empty;
            return text.Length > _length ? text.Substring(0, _length) : text;
        }
    }
}
