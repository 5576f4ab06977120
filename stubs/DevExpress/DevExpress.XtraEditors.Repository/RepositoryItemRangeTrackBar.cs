// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemRangeTrackBar: the settings of a two-thumb
// slider cell editor (its labels and ticks besides the track bar's range).
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRangeTrackBar : RepositoryItemTrackBar
    {
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public List<TrackBarLabel> Labels { get; } = new List<TrackBarLabel>();
        public bool ShowLabels { get; set; }
        public TickStyle TickStyle { get; set; }
    }
}
