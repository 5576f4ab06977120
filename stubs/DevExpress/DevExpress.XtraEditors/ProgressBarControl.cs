// Stand-in for DevExpress.XtraEditors.ProgressBarControl: a ProgressBar whose EditValue is its position.
using DevExpress.XtraEditors.Repository;
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// EditValue converts to int and clamps into Minimum..Maximum before reaching Value.
    /// </summary>
    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar(this);
        }

        public RepositoryItemProgressBar Properties { get; }
        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get => Value;
            set => Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value)));
        }
    }
}
