/*
 * Exposes the Mcdm navigation group's tree list.
 */
using Lorleno.Client.MyPredictor.Component.NavTreeList;

namespace Lorleno.Client.MyPredictor.Views.NavGroup
{
    public interface IMcdmNavGroup
    {
        /// <summary>
        /// The full type name is needed because CustomizedTreeList alone would resolve to the
        /// sibling namespace Views.NavGroup.CustomizedTreeList.
        /// </summary>
        Lorleno.Client.MyPredictor.Component.NavTreeList.CustomizedTreeList McdmTreeList { get; }
    }
}
