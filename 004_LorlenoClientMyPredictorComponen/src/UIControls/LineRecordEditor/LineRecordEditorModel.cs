using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor
{
    /// <summary>
    /// The one-line name asked for when a record is added or duplicated. Title names the kind of
    /// record; AdditionalText, when given, names the record it belongs to.
    /// </summary>
    public class LineRecordEditorModel : BaseBusinessObject, ILineRecordEditorModel
    {
        public LineRecordEditorModel(string title, string shortDescription, string additionalText = null)
        {
            Title = title;
            ShortDescription = shortDescription;
            AdditionalText = additionalText;
        }

        /// <summary>
        /// At least one character is required.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Name is required.")]
        public string ShortDescription { get; set; }

        public string Title { get; private set; }

        public string AdditionalText { get; private set; }
    }
}
