namespace Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings
{
    /// <summary>
    /// One import setting; a class with a parameterless constructor so that the settings list
    /// serializes to XML.
    /// </summary>
    public class KeyValuePair
    {
        public KeyValuePair()
        {
        }

        public KeyValuePair(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }

        public string Value { get; set; }
    }
}
