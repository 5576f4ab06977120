/*
 * Builds tooltips in two ways. Static factories create plain info objects and DevExpress super
 * tooltips. An instance binds each grid control to a single view and column, and when the mouse is
 * over a cell of that column it shows the row's name and description. The row object must
 * implement the nested IToolTipInfo interface. The two structs copy a name and description from a
 * source object when they are built.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Common.CException;
using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Component.ToolTip
{
    public class ToolTipHelper
    {
        private readonly ToolTipController _toolTipController;
        /// <summary>
        /// Key is the grid control; the value is the one view and column of that grid whose cells
        /// show tooltips.
        /// </summary>
        private readonly Dictionary<GridControl, KeyValuePair<GridView, GridColumn>> _map;

        public static ToolTipControlInfo CreateToolTip(object control, string title, string tip)
        {
            // The tip text gets a leading space, so "Rate" becomes " Rate", and the Information
            // icon is used.
            return new ToolTipControlInfo(control, " " + tip, title, ToolTipIconType.Information);
        }

        public static ToolTipControlInfo CreateToolTip(ToolTipIconType icon, object control, string title, string tip)
        {
            return new ToolTipControlInfo(control, " " + tip, title, icon);
        }

        public static ToolTipControlInfo CreateToolTipSimple(object control, string tip)
        {
            // No title, no icon and no leading space.
            return new ToolTipControlInfo(control, tip);
        }

        public static SuperToolTip SetSuperTooltipArg(SuperToolTip supertooltip, string title, string content, string footer)
        {
            // A null argument gets a new tooltip; otherwise the given one is reused and filled
            // again through Setup.
            if(supertooltip == null)
            {
                supertooltip = new SuperToolTip();
            }
            var e = new SuperToolTipSetupArgs();
            e.Title.Text = title;
            e.Title.Image = Properties.Resources.Index_16x16;
            e.Title.ImageAlign = ToolTipImageAlignment.Left;
            e.Title.ImageToTextDistance = 3;
            e.Contents.Text = content;
            e.ShowFooterSeparator = true;
            e.Footer.Text = footer;
            // Setup the SuperToolTip
            supertooltip.Setup(e);
            // HTML text is enabled after Setup is applied.
            supertooltip.AllowHtmlText = DefaultBoolean.True;
            return supertooltip;
        }

        public ToolTipHelper()
        {
            _toolTipController = new ToolTipController();
            _map = new Dictionary<GridControl, KeyValuePair<GridView, GridColumn>>();
            UtilView.SetToolTipControlDefaultStyle(_toolTipController);
            // Every tooltip request from the controller goes through this handler, which fills
            // e.Info only for registered grid cells.
            _toolTipController.GetActiveObjectInfo += toolTipController_GetActiveObjectInfo;
        }


        /// <summary>
        /// Register the component view with tool tip
        /// Because the tooltip only apply to one column of one data grid, so we need the parameter here
        /// </summary>
        public void RegisterComponent(GridControl gControl, GridView gView, GridColumn gCol)
        {
            // Each grid can be registered only once per helper; a second registration throws
            // CException rather than replacing the column.
            if(!_map.ContainsKey(gControl))
            {
                _map.Add(gControl, new KeyValuePair<GridView, GridColumn>(gView, gCol));
            }
            else
            {
                throw new CException("One grid control can only be binded to one tool tip helper instance.");
            }
        }

        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            foreach(var gControl in _map.Keys)
            {
                if (e.SelectedControl is GridControl && e.SelectedControl.Equals(gControl))
                {
                    var obj = _map[gControl];
                    var gView = obj.Key;
                    var gCol = obj.Value;
                    // A hit test at the mouse position finds the cell under it; only data cells of
                    // the registered column qualify.
                    var gHitInfo = gView.CalcHitInfo(e.ControlMousePosition);
                    if (gHitInfo.InRowCell && gHitInfo.Column.Equals(gCol))
                    {
                        // The row object must implement IToolTipInfo, or this cast throws.
                        var toolTipInfo = (IToolTipInfo)gView.GetRow(gHitInfo.RowHandle);
                        var name = toolTipInfo.Name;
                        var desc = toolTipInfo.Description;
                        // The row object is passed as the tooltip's object, so each row gets its
                        // own tooltip.
                        e.Info = CreateToolTip(toolTipInfo, name, desc);
                        // The first match ends the search. With no match e.Info is left unset and
                        // no tooltip is shown.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Row types shown in a registered column implement this to supply the tooltip title and
        /// text.
        /// </summary>
        public interface IToolTipInfo
        {
            string Name { get; }
            string Description { get; }
        }
    }


    public struct IdentityToolTipInfo
    {
        public string Name;

        public string Description;

        public IdentityToolTipInfo(IIdentity source)
        {
            // The descriptions are copied when the struct is built, so later changes on the source
            // do not show up here.
            Name = source.ShortDescription;
            Description = source.LongDescription;
        }

        public IdentityToolTipInfo(string name, string desc)
        {
            Name = name;
            Description = desc;
        }
    }


    public struct SectionToolTipInfo
    {
        public string Name;

        public string Description;


        public SectionToolTipInfo(IBaseObject source)
        {
            // Same copy-at-construction rule as IdentityToolTipInfo, but the source is an
            // IBaseObject.
            Name = source.ShortDescription;
            Description = source.LongDescription;
        }

        public SectionToolTipInfo(string name, string desc)
        {
            Name = name;
            Description = desc;
        }
    }
}
