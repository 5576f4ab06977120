/*
 * Operations the tree presenter calls on its view: container and bar manager access, binding
 * suspension, repaint, the focused node's id, and expand or collapse.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraBars;

namespace Lorleno.Client.MyPredictor.Component.NavTreeList
{
    public interface ICustomizedTreeList
    {
        IContainer Components { get; }

        BarManager BarManager { get; }

        void SuspendBinding();

        void ResumeBinding();

        void RefreshGui();

        Guid GetFocusedNodeId();
        void ExpandNode(Guid nodeId, bool isExpandChild);
        void CollapseAll();
        void ExpandAll();
    }
}
