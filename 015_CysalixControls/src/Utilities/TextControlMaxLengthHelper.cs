using DevExpress.XtraEditors;

namespace Cysalix.Controls.Utilities
{
    /// <summary>
    /// Each overload takes one editor type and does the same two steps, so a call with a null field
    /// of that type does nothing and the form needs no checks of its own.
    /// </summary>
    public class TextControlMaxLengthHelper
    {
        /// <summary>
        /// The {0} slot receives the max length, so a cap of 50 gives "must be within 50
        /// characters."
        /// </summary>
        private const string ToolTipMessage = "must be within {0} characters.";
        
        /// <summary>
        /// Sets the maximum length of the edit control and also updates the tooltip for this control
        /// </summary>
        /// <param name="editControl">The control being edited</param>
        /// <param name="maxLength">Maximum size</param>
        public static void SetMaxLength(TextEdit editControl, int maxLength)
        {
            // A missing field is skipped here rather than throwing.
            if( editControl == null ) return;
            editControl.Properties.MaxLength = maxLength;
            // The tooltip is built from the same value just applied, so the text and the limit
            // stay in step.
            editControl.ToolTip = string.Format( ToolTipMessage, maxLength );
        }

        /// <summary>
        /// Set the maximum length of the edit control and also updates the tooltip for this control
        /// </summary>
        /// <param name="editControl">The control being edited</param>
        /// <param name="maxLength">Maximum size</param>
        public static void SetMaxLength(HyperLinkEdit editControl, int maxLength)
        {
            if( editControl == null ) return;
            editControl.Properties.MaxLength = maxLength;
            editControl.ToolTip = string.Format( ToolTipMessage, maxLength );
        }

        /// <summary>
        /// Set the maximum length of the Memo Edit control and also updates the tooltip for this control
        /// </summary>
        /// <param name="editControl">The control being edited</param>
        /// <param name="maxLength">Maximum size</param>
        public static void SetMaxLength(MemoEdit editControl, int maxLength)
        {
            if( editControl == null ) return;
            editControl.Properties.MaxLength = maxLength;
            editControl.ToolTip = string.Format( ToolTipMessage, maxLength );
        }
    }
}
