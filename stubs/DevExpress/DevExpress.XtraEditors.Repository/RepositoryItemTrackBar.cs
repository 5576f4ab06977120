// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTrackBar: the settings of a slider cell editor (range, ticks, value tool tip) and the events it raises.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int TickFrequency { get; set; } = 1;
        public bool ShowValueToolTip { get; set; }

        public event TrackBarValueToolTipEventHandler BeforeShowValueToolTip;
        public event MouseEventHandler MouseUp;
        public event ChangingEventHandler EditValueChanging;
    }
}
