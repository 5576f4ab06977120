using System;
using System.Data;
using Cysalix.Common.Text;

namespace Cysalix.Data.ComboBox.Data
{
    /// <summary>
    /// Stores the value of a combo box data row (do NOT serialize DataTableRow or DataTable)
    /// </summary>
    public sealed class ComboBoxRowItem
    {
        private readonly ComboBoxCollectionIdentifier collectionIdentifier;
        private readonly string value;

        /// <summary>
        /// The ComboBoxCollection in which the item lies
        /// </summary>
        public string CollectionName
        {
            get { return CollectionIdentifier.CollectionName; }
        }

        /// <summary>
        /// Name of the Form in which the item lies
        /// </summary>
        public string ParentFormName
        {
            get { return CollectionIdentifier.FormName; }
        }

        /// <summary>
        /// The value of the item
        /// </summary>
        public string Value
        {
            get { return value; }
        }

        /// <summary>
        /// The Collection for which the items lies
        /// </summary>
        public ComboBoxCollectionIdentifier CollectionIdentifier
        {
            get { return collectionIdentifier; }
        }

        internal ComboBoxRowItem(ComboBoxCollectionIdentifier collectionIdentifier, string value)
        {
            this.collectionIdentifier = collectionIdentifier;
            this.value = value;
        }

        #region String Compare Method

        /// <summary>
        /// Do a string compare on the trimmed values
        /// </summary>
        public bool IsEqual(string v)
        {
            // Neither v nor Value may be null, since both are trimmed before comparing.
            var compare = v.Trim();

            return StringHelper.IsEqual(Value.Trim(), compare);   
        }

        #endregion

        #region Static Constructor

        public static ComboBoxRowItem ConvertFrom(ComboBoxCollectionIdentifier identifier, DataRow row)
        {
            // A DBNull cell gives an empty string, so the stored value is not null when built from
            // a row.
            var value = row[ComboBoxItemCollectionManager.CollectionManager.Value_ColumnName].ToString();

            return new ComboBoxRowItem(identifier, value);
        }
        #endregion

        /// <summary>
        /// These strings must stay in step with the property names above.
        /// </summary>
        public static readonly string CollectionName_PropertyName = "CollectionName";
        public static readonly string ParentFormName_PropertyName = "ParentFormName";
        public static readonly string CollectionIdentifier_PropertyName = "CollectionIdentifier";
        public static readonly string Value_PropertyName = "Value";

        public override string ToString()
        {
            // {1} is the newline and appears three times, e.g. "ComboBoxRowItem:", then "Value =
            // A", then "Collection Identifier = ...", each on its own line.
            return string.Format("{0}:{1}Value = {2}{1}Collection Identifier = {3}{1}",
                   GetType().Name,
                   Environment.NewLine,
                   Value,
                   CollectionIdentifier
                );
        }


        #region Equalatable Override Functions

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Exact type match; a subclass instance is never equal.
            if (GetType() != obj.GetType())
            {
                return false;
            }
            return compareMembers(obj as ComboBoxRowItem);

        }
        private bool compareMembers(ComboBoxRowItem item)
        {
            if (item == null)
            {
                return false;
            }
            // The identifier is compared first and must not be null.
            if (!CollectionIdentifier.Equals(item.CollectionIdentifier))
            {
                return false;
            }
            if (!IsEqual(item.Value))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Return the hash code based on the hash codes of the collection identifier and the value
        /// </summary>
        public override int GetHashCode()
        {
            // A null value adds 0, so only the identifier's hash counts then; otherwise it is the
            // identifier hash plus 29 times the value hash.
            return collectionIdentifier.GetHashCode() + 29 * (value != null ? value.GetHashCode() : 0);
        }
                
        #endregion
    }
}
