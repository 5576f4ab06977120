using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    /// <summary>
    /// A user-defined portfolio field; its key is fixed when it is created.
    /// </summary>
    public class CustomField : ICustomField
    {
        public CustomField(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }

        public string Label { get; set; }

        public string Value { get; set; }
    }
}
