// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch: the on and off texts of a ToggleSwitch.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        public bool AllowFocused { get; set; }
        public string OnText { get; set; }
        public string OffText { get; set; }
    }
}
