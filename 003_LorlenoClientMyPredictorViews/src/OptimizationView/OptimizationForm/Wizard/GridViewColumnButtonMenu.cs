/*
 * Provides a DevExpress grid column menu with a single auto-fill command that writes one fixed
 * value into every supplied preset. CreateItems builds the menu, and OnMenuItemClick dispatches a
 * click by the item's tag. AutoFill then applies the value that was given to the constructor. Only
 * the Maximum Budget column has any effect.
 */
using System;
using System.Collections.Generic;

using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid.Menu;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.Wizard
{
    public class GridViewColumnButtonMenu : GridViewMenu
    {
        readonly string _colname;
        readonly string _autofillvalue;
        IEnumerable<IDesiredService> _preYearPresets;

        public GridViewColumnButtonMenu(GridView view, string columnname, string autofillvalue, IEnumerable<IDesiredService> preYearPresets)
            : base(view)
        {
            this._colname = columnname;
            this._autofillvalue = autofillvalue;
            this._preYearPresets = preYearPresets;
        }

        protected override void CreateItems()
        {
            Items.Clear();
            // OnMenuItemClick matches the tag "AutoFill" to dispatch the command. The caption is
            // the column name appended to a prefix, for example "Auto Fill Column -Maximum
            // Budget".
            Items.Add(CreateMenuItem("Auto Fill Column -" + _colname, GridMenuImages.Column.Images[5], "AutoFill", true));
        }

        protected override void OnMenuItemClick(object sender, EventArgs e)
        {
            // When RaiseClickEvent returns true, the click counts as handled and no auto-fill
            // runs.
            if (RaiseClickEvent(sender, null)) return;

            DXMenuItem item = sender as DXMenuItem;
            if (item.Tag == null) return;

            if (item.Tag.ToString() == "AutoFill")
            {
                AutoFill();
                return;
            }
        }

        void AutoFill()
        {
            foreach (IDesiredService p in _preYearPresets)
            {
                string _selectedcolumnname= _colname;
                if (_selectedcolumnname == "Maximum Budget")
                {
                    p.MaximumBudget = Convert.ToDouble(_autofillvalue);
                }
            }

        }
    }
}
