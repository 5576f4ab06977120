/*
 * Describes an Mcdm tree node by its type, Root or Report, its content id and its parent's content
 * id.
 */
using System;
using Lorleno.Client.MyPredictor.Component.NavTreeList;

namespace Lorleno.Client.MyPredictor.Views.McdmView.McdmTreeList
{
    public interface IMcdmNodeInfo
    {
        NodeType NodeType { get; }
        Guid ContentOid { get; }
        Guid ParentContentOid { get; }
    }

    public enum NodeType
    {
        Root,
        Report,
    }
}
