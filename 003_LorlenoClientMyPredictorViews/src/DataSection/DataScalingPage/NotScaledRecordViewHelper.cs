using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataScalingPage
{
    /// <summary>
    /// Close helper form for scaling checking.
    /// </summary>
    public class NotScaledRecordViewHelper : BaseCloseMessageBoxHelper<NotScaledRecordView>
    {
        /// <summary>
        /// Default title for form.
        /// </summary>
        public const string DEFAULT_TITLE = "Scaling Check";

        public NotScaledRecordViewHelper(NotScaledRecordView sim)
        {
            // The dialog opens at 520 by 640 under the Scaling Check title and shows the given
            // view.
            this.Init(NotScaledRecordViewHelper.DEFAULT_TITLE, new Size(520, 640), sim);
        }
    }
}
