namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree
{
    /// <summary>
    /// Name is the display text and Id the key; both are read-only.
    /// </summary>
    public interface IFieldRecord
    {
        /// <summary>
        /// The name of the field, i.e. Condition, Residual Life Estimate
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The id of the field
        /// </summary>
        string Id { get; }
    }
}
