/*
 * Editor model with an editable short description and a read-only title and additional text.
 */
namespace Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor
{
    public interface ILineRecordEditorModel
    {
        string ShortDescription { get; set; }
        string Title { get; }
        string AdditionalText { get; }
    }
}
