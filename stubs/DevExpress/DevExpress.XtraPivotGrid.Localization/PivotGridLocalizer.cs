// Stand-in for DevExpress.XtraPivotGrid.Localization.PivotGridLocalizer: the texts a pivot table shows.
using System.Text.RegularExpressions;

namespace DevExpress.XtraPivotGrid.Localization
{
    public class PivotGridLocalizer
    {
        public static PivotGridLocalizer Active { get; } = new PivotGridLocalizer();

        /// <summary>The text for an id: its name split into words after the "MenuCaption"/"PopupMenu"/"Item" prefix.</summary>
        public string GetLocalizedString(PivotGridStringId id)
        {
            var name = id.ToString();
            foreach (var prefix in new[] { "MenuCaption", "PopupMenu", "Item" })
                if (name.StartsWith(prefix)) { name = name.Substring(prefix.Length); break; }
            return Regex.Replace(name, "(?<=[a-z])(?=[A-Z])", " ");
        }
    }
}
