/*
 * Declares the Mcdm view contract and its own ControlButtonTypes flags enum, passed to
 * EnableButtons.
 */
using System;
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Views.McdmView
{
    [Flags]
    public enum ControlButtonTypes
    {
        None   = 0,
        Save   = 1,
        Revert = 2,
        Delete = 4,

        /// <summary>
        /// All is bit 8 on its own, not Save, Revert and Delete combined, which would be 7.
        /// </summary>
        All = 8
    }

    public interface IMcdmView
    {
        void ChangeInfoPanelData();
        bool IsInfoPanelVisiable { get; set; }
        void EnableButtons(ControlButtonTypes types);
        void CheckState(bool isHasChanges);
        void ChangeDeckWorkSpaceBackColor(Color color);
    }
}
