namespace Lorleno.Client.ArcgisOnline.Models
{
    /// <summary>
    /// DataModel
    /// </summary>
    public class DataModel
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the row id.
        /// </summary>
        /// <value>
        /// The row id.
        /// </value>
        public int RowId { get; set; }

        /// <summary>
        /// Gets or sets the field information.
        /// </summary>
        /// <value>
        /// The field information.
        /// </value>
        public FieldInfoModel FieldInfo { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public string Value { get; set; }

        #endregion

        #region ctor

        /// <summary>
        /// Data model instance constructor.
        /// </summary>
        /// <param name="rowId">Row identifier</param>
        /// <param name="fieldInfoModel">The field info model</param>
        /// <param name="rowValue">Row Value  </param>
        public DataModel(int rowId, FieldInfoModel fieldInfoModel, string rowValue)
        {
            // Values are stored as given, with no checks; the field info can be null and the value
            // is kept as text.
            RowId = rowId;
            FieldInfo = fieldInfoModel;
            Value = rowValue;
        }

        #endregion
    }
}
