// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup: the settings of a RadioGroup: its choices.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public bool AllowFocused { get; set; } = true;
        public int Columns { get; set; }
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
    }
}
