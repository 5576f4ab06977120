/*
 * Shows node menus; ActiveNode's result decides whether the presenter marks the node selected.
 */
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Component.NavTreeList
{
    public interface IMenuHelper
    {
        void ShowMenu(BaseNodeViewModel node, Point position);
        bool ActiveNode(BaseNodeViewModel node);
    }
}
