/*
 * Picks a group's label: the display name if it has non-whitespace text, otherwise the name,
 * otherwise "Group" followed by the id.
 */
using Lorleno.Common.Models;

namespace Lorleno.Common.Helpers
{
    public static class NodeGroupExtensions
    {
        public static string FormatDisplayName(this NodeGroup group)
        {
            return string.IsNullOrWhiteSpace(group.DisplayName)
                ? string.IsNullOrWhiteSpace(group.Name) ? $"Group {group.Id}" : group.Name
                : group.DisplayName;
        }
    }
}
