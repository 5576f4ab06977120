/*
 * Declares the main view contract and the flags enum passed to EnableButtons.
 */
using System;
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Views.MainView
{
    [Flags]
    public enum ControlButtonTypes
    {
        None   = 0,
        Save   = 1,
        Revert = 2,
        Delete = 4,

        /// <summary>
        /// All is its own bit, 8, not the union of Save, Revert and Delete, which would be 1 + 2 +
        /// 4 = 7.
        /// </summary>
        All = 8
    }

    public interface IMainView
    {
        void ChangeInfoPanelData();
        bool IsInfoPanelVisiable { get; set; }
        void EnableButtons(ControlButtonTypes types);
        void CheckState(bool isHasChanges);
        void ChangeDeckWorkSpaceBackColor(Color color);
    }
}
