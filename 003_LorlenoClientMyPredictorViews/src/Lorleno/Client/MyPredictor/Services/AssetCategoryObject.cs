namespace Lorleno.Client.MyPredictor.Services
{
    #region

    using Lorleno.Client.MyPredictor.Interface.Services;

    #endregion

    /// <summary>
    /// The asset category object.
    /// </summary>
    public class AssetCategoryObject : IAssetCategoryObject
    {
        #region Public Properties

        /// <summary>
        /// Gets the name.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the id.
        /// </summary>
        public string Id { get; private set; }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AssetCategoryObject"/> class. 
        /// </summary>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <param name="name">
        /// The name.
        /// </param>
        public AssetCategoryObject(string id, string name)
        {
            // Both values are stored exactly as passed, with no check, so a null or empty id or
            // name is kept. The private setters mean neither value changes after construction.
            this.Id = id;
            this.Name = name;
        }

        #endregion
    }
}
