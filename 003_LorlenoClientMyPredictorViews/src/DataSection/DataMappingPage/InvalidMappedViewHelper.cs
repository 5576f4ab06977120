using System.Drawing;
using Lorleno.Client.MyPredictor.Views.DataSection.DataScalingPage;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage
{
    /// <summary>
    /// Close Helper form for data mapping checking.
    /// </summary>
    public class InvalidMappedViewHelper : BaseCloseMessageBoxHelper<InvalidMappedRecordView>
    {
        /// <summary>
        /// Default title for form.
        /// </summary>
        public const string DEFAULT_TITLE = "Mapping Check";

        public InvalidMappedViewHelper(InvalidMappedRecordView sim)
        {
            // At 640 by 640 this dialog is wider than the Scaling Check one and uses the Mapping
            // Check title.
            this.Init(DEFAULT_TITLE, new Size(640, 640), sim);
        }
    }
}
