/*
 * Holds the title, name and description that a SimpleRecordEditor edits, and puts a validation
 * rule on the name.
 */
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Component.UIControls.SimpleRecordEditor
{
    public class SimpleRecordEditorModel : BaseBusinessObject, ISimpleRecordEditorModel
    {
        public SimpleRecordEditorModel(string title, string shortDescription, string longDescription)
        {
            Title = title;
            ShortDescription = shortDescription;
            LongDescription = longDescription;
        }

        /// <summary>
        /// The lower bound is 1, inclusive, and the upper bound is ignored: an empty name fails
        /// with "Name is required." and a name of any length from 1 passes.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Name is required.")]
        public string ShortDescription { get; set; }

        public string LongDescription { get; set; }

        /// <summary>
        /// Only the constructor sets the title.
        /// </summary>
        public string Title { get; private set; }
    }
}
