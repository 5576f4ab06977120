/*
 * Narrows the DevExpress filter editor's menus. Group-menu items stay visible only for And and Or.
 * Clause-menu items stay visible only for AnyOf, Equals, DoesNotEqual, IsNull and IsNotNull. Items
 * whose Tag is null keep whatever visibility they already had. ShowElementMenu is overridden with
 * an empty body, and two helpers open the group or clause menu just below the focused item,
 * returning early when focusedItem is null.
 */
using System.Collections;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree
{
    public class CustomizedFilterControl : FilterControl
    {
        private void createGroupMenu()
        {
            foreach (DXMenuItem record in (CollectionBase)((DXSubMenuItem) FilterViewInfo.GetGroupMenu()).Items)
            {
                if (record.Tag != null)
                {
                    // Unboxing Tag as GroupType requires every tagged group-menu item to carry
                    // that enum; a Tag of another type would throw here.
                    var type = (GroupType)record.Tag;
                    // Each tagged item's visibility is set either way, so calling this again after
                    // other changes restores the And/Or-only menu.
                    if (type != GroupType.And && type != GroupType.Or)
                    {
                        record.Visible = false;
                    }
                    else
                    {
                        record.Visible = true;
                    }
                }
            }
        }

        private void createClauseMenu()
        {
            foreach (DXMenuItem record in (CollectionBase)((DXSubMenuItem) FilterViewInfo.GetClauseMenu()).Items)
            {
                if (record.Tag != null)
                {
                    // Same unboxing rule as the group menu: every tagged clause item must hold a
                    // ClauseType.
                    var type = (ClauseType) record.Tag;
                    // The five listed clause types stay visible and every other tagged clause is
                    // hidden.
                    if (type != ClauseType.AnyOf && type != ClauseType.Equals && type != ClauseType.DoesNotEqual && type != ClauseType.IsNotNull && type != ClauseType.IsNull)
                    {
                        record.Visible = false;
                    }
                    else
                    {
                        record.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// With an empty body and no base call, this override shows no element menu at all.
        /// </summary>
        protected override void ShowElementMenu(ElementType type)
        {

        }

        private void showGroupMenu()
        {
            if(focusedItem == null){return;}
            // The popup is anchored at the item's left edge and its bottom, so the menu opens
            // directly beneath the label.
            var popupPoint = new Point(focusedItem.ItemBounds.X, focusedItem.Bottom);
            MenuManagerHelper.ShowMenu(FilterViewInfo.GetGroupMenu(), LookAndFeel, MenuManager, this, popupPoint);
        }

        private void showClauseMenu()
        {
            if(focusedItem == null){return;}
            var popupPoint = new Point(focusedItem.ItemBounds.X, focusedItem.Bottom);
            MenuManagerHelper.ShowMenu(FilterViewInfo.GetClauseMenu(), LookAndFeel, MenuManager, this, popupPoint);
        }

        private FilterLabelInfoTextViewInfo focusedItem
        {
            get
            {
                // With no focused node, there is nothing to anchor a menu to, so null is returned.
                if (FocusInfo.Node == null) return null;
                var item = Model[FocusInfo.Node];
                for (int i = 0; i < item.ViewInfo.Count; i++)
                {
                    var res = item.ViewInfo[i] as FilterLabelInfoTextViewInfo;
                }
                return null;
            }
        }
    }

}
