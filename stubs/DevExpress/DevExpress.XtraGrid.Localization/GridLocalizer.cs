// Stand-in for DevExpress.XtraGrid.Localization.GridLocalizer: the texts a grid shows.
using System.Text.RegularExpressions;

namespace DevExpress.XtraGrid.Localization
{
    public class GridLocalizer
    {
        public static GridLocalizer Active { get; } = new GridLocalizer();

        /// <summary>The text for an id: its name split into words after the "Menu..." prefix.</summary>
        public string GetLocalizedString(GridStringId id)
        {
            var name = id.ToString();
            foreach (var prefix in new[] { "MenuColumn", "MenuGroupPanel", "MenuFooter" })
                if (name.StartsWith(prefix)) { name = name.Substring(prefix.Length); break; }
            return Regex.Replace(name, "(?<=[a-z])(?=[A-Z])", " ");
        }
    }
}
