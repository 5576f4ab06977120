namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree
{
    /// <summary>
    /// A field the logic tree can test, e.g. a service criterion of the treatment's situations.
    /// </summary>
    public class FieldRecord : IFieldRecord
    {
        public FieldRecord(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Name { get; }

        public string Id { get; }
    }
}
