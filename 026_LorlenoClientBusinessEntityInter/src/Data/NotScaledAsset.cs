namespace Lorleno.Client.BusinessEntity.Interfaces.Data
{
    /// <summary>
    /// An asset value that no scaling covers: the asset's unique id, the field, its raw value and
    /// the mapping group it came from.
    /// </summary>
    public class NotScaledAsset
    {
        public NotScaledAsset(string uniqueAssetId, string fieldName, string fieldValue, string fieldGroup)
        {
            UniqueAssetId = uniqueAssetId;
            FieldName = fieldName;
            FieldValue = fieldValue;
            FieldGroup = fieldGroup;
        }

        public string UniqueAssetId { get; private set; }

        public string FieldName { get; private set; }

        public string FieldValue { get; private set; }

        public string FieldGroup { get; private set; }
    }
}
