// Stand-in for DevExpress.XtraEditors.Mask.MaskProperties: the input mask of an editor: its kind, pattern and whether it also formats the shown value.

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
