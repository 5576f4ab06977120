/*
 * Editor model with editable short and long descriptions and a read-only title.
 */
namespace Lorleno.Client.MyPredictor.Component.UIControls.SimpleRecordEditor
{
    public interface ISimpleRecordEditorModel
    {
        string ShortDescription { get; set; }
        string LongDescription { get; set; }
        string Title { get; }
    }
}
