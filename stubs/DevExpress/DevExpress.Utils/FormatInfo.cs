// Stand-in for DevExpress.Utils.FormatInfo: a display format: its kind and format string, applied to a value by Format.

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        public void Reset()
        {
            FormatType = FormatType.None;
            FormatString = string.Empty;
        }

        public string GetDisplayText(object value)
        {
            if (value == null) return string.Empty;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return value.ToString();
            return FormatString.Contains("{") ? string.Format(FormatString, value) : string.Format("{0:" + FormatString + "}", value);
        }
    }
}
