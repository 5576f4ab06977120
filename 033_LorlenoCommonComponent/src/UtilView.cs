/*
 * Static helpers that give DevExpress WinForms screens a common look and common number formats.
 * SetFormDefaultStyle walks a control tree children first and applies defaults per control type:
 * layout captions, alternating grid row colours with edit-state column colours, chart context
 * menus and double-click popups, trimmed pivot menus, and locked combo text. The formatter group
 * builds numeric masks and display formats for repository editors, FormatInfo objects and spin
 * editors. The chart helpers register named palettes on a chart's PaletteRepository and colour or
 * hatch series by state label; the state-colour helpers read the score palette, so
 * AddScoreColorPlate must run on that chart first. The last helpers read and split clipboard text
 * and add a Paste entry to grid popup menus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

using Lorleno.Common.Component.Menu;
using Lorleno.Common.Component.PopupChart;
using Lorleno.Common.CException;
using Lorleno.Common.Component.Services;
using Lorleno.Common.Helper;
using Lorleno.Common.DataStructure;

using DevExpress.XtraTab;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Localization;

namespace Lorleno.Common.Component
{
    public static class UtilView
    {
        #region const

        /// <summary>
        /// Any form whose title contains this text keeps its pivot fields hideable and keeps its
        /// full pivot popup menu during default styling.
        /// </summary>
        public const string CustomPivotReport = "Custom Pivot";
        /// <summary>
        /// Used as NullText for combo and lookup editors, so an empty selection shows no
        /// placeholder text.
        /// </summary>
        public const string DEFAULT_COMBOBOX_TEXT = "";

        /// <summary>
        /// Numeric edit masks: '#' is an optional digit, '0' a required one, and ',' turns on group
        /// separators. D allows no fraction. N, N2 and N3 each have eight fractional positions, of
        /// which zero, two or three are required.
        /// </summary>
        public const string ACTUAL_DISPLAY_MASK_D = "##############,#0";
        public const string ACTUAL_DISPLAY_MASK_N = "##############,#0.########";
        public const string ACTUAL_DISPLAY_MASK_N2 = "##############,#0.00######";
        public const string ACTUAL_DISPLAY_MASK_N3 = "##############,#0.000#####";
        /// <summary>
        /// Prefix to which FormatN appends the fractional part when the requested digit count is
        /// not 2 or 3.
        /// </summary>
        private const string ACTUAL_DISPLAY_MASK_ROOT = "##############,#0.";

        /// <summary>
        /// Upper bound for FormatN. Also the total number of fractional positions each built mask
        /// has: required '0's followed by optional '#'s.
        /// </summary>
        private const int MAX_MASK_FRACTIONAL_DIGIT = 8;

        /// <summary>
        /// Names of the palettes registered by AddScoreColorPlate, AddNativeMeasureColorPlate and
        /// AddServicePotentialColorPlate. GetChartPalettes lists them first.
        /// </summary>
        public const string PALETTE_SCORE = "Condition";
        public const string PALETTE_DETERIORATION_MEASURE = "Deterioration";
        public const string PALETTE_SERVICE_POTENTIAL = "ServicePotential";
        public const string DEFAULT_SKIN = "Office 2013 Light Gray";
        #endregion

        /// <summary>
        /// Values put in a control's or column's Tag to change default styling. The code tests "Tag
        /// is SpecialViewTag", so a Tag of any other type gets the same treatment as Default. This
        /// file reads GridView_CellBgcolor_NoStyle, GridView_CellBgcolor_FixedColumn and
        /// ComboBox_Editable.
        /// </summary>
        public enum SpecialViewTag : int
        {
            /// <summary>
            /// On an editable column, keeps the column's own back colour instead of
            /// EditableCellBackColor.
            /// </summary>
            GridView_CellBgcolor_NoStyle = 1,
            /// <summary>
            /// On a non-editable column, paints cells with FixedCellBackColor and
            /// H3CaptionForeColor.
            /// </summary>
            GridView_CellBgcolor_FixedColumn = 2,
            /// <summary>
            /// On a ComboBoxEdit or LookUpEdit, leaves typing enabled instead of DisableTextEditor.
            /// </summary>
            ComboBox_Editable = 3,
            CaptionAreaFullCoverage = 4,
            SameHeight = 5,
            DisableCopy = 6,
            /// <summary>
            /// The criteria grid's tags: its name columns (centred elements) and its other columns (no special styling).
            /// </summary>
            SpecialCenterElement = 7,
            Default = 0,
        }

        #region Color Style

        /// <summary>
        /// Used for section area text color
        /// </summary>
        public static Color DefaultCaptionForeColor
        {
            get { return Color.FromArgb(60, 60, 60); }
        }
        /// <summary>
        /// Used for H3 title text color
        /// </summary>
        public static Color MainColor_ActivationBlue
        {
            get { return Color.FromArgb(0, 114, 198); }
        }

        /// <summary>
        /// Used for layout group captions and for the text of fixed grid columns. It has the same
        /// RGB as FixedCellForeColor.
        /// </summary>
        public static Color H3CaptionForeColor
        {
            get { return Color.FromArgb(0, 141, 168); }
        }
        /// <summary>
        /// Used for H2 title text color
        /// </summary>
        public static Color H2CaptionForeColor
        {
            get { return Color.DarkRed; }
        }
        /// <summary>
        /// Used for no editable cell's background color
        /// </summary>
        public static Color FixedCellBackColor
        {
            get { return Color.FromArgb(220, 220, 220); }
        }
        /// <summary>
        /// Used for  editable cell's background color
        /// </summary>
        public static Color EditableCellBackColor
        {
            get { return Color.FromArgb(225, 245, 255); }
        }
        /// <summary>
        /// Used for fixed text
        /// </summary>
        public static Color FixedCellForeColor
        {
            get { return Color.FromArgb(0, 141, 168); }
        }
        /// <summary>
        /// Even row background color
        /// </summary>
        public static Color GridViewEvenRowBackColor
        {
            get { return Color.FromArgb(235, 235, 255); }
        }
        /// <summary>
        /// Odd row background color
        /// </summary>
        public static Color GridViewOddRowBackColor
        {
            get { return Color.White; }
        }

        /// <summary>
        /// Used for information messages
        /// </summary>
        public static Color MainColor_BrightlyNavy
        {
            get { return Color.FromArgb(41, 128, 255); }
        }

        /// <summary>
        /// Used for warning messages
        /// </summary>
        public static Color WarningForeColor
        {
            get { return Color.Orange; }
        }
        /// <summary>
        /// Used for caption labels
        /// </summary>
        public static Font DefaultCaptionFont
        {
            // Each read creates a new Font instance.
            get { return new Font("Tahoma", 8.25F, FontStyle.Bold); }
        }
        /// <summary>
        /// Used as Layout component's label tooltip
        /// </summary>
        public static Font LabelTooltipFont
        {
            get { return new Font("Tahoma", 8F); }
        }

        /// <summary>
        /// The score colours run in order from state 0 to EoL. The gradient palettes interpolate
        /// across this sequence, and AddScoreColorPlate uses the same values as its primary
        /// colours.
        /// </summary>
        public static Color Score0_Color
        {
            get { return Color.FromArgb(50, 100, 50); }
        }
        public static Color Score1_Color
        {
            get { return Color.FromArgb(122, 204, 68); }
        }
        public static Color Score2_Color
        {
            get { return Color.FromArgb(173, 219, 89); }
        }
        public static Color Score3_Color
        {
            get { return Color.FromArgb(239, 217, 92); }
        }
        public static Color Score4_Color
        {
            get { return Color.FromArgb(247, 174, 107); }
        }
        public static Color Score5_Color
        {
            get { return Color.FromArgb(226, 123, 105); }
        }
        public static Color ScoreEol_Color
        {
            get { return Color.FromArgb(176, 63, 55); }
        }
        public static Color ScoreNa_Color
        {
            get { return Color.FromArgb(166, 170, 170); }
        }
        public static Color ReadOnly_BackColor
        {
            // Explicit alpha of 255 makes this colour fully opaque.
            get { return Color.FromArgb(255, 242, 242, 242); }
        }
        #endregion

        #region Assist Function

        /// <summary>
        /// Only controls already in the Controls tree at the time of the call are styled. Each call
        /// attaches another chart DoubleClick handler and another pivot PopupMenuShowing handler,
        /// so repeated calls on the same form stack those handlers.
        /// </summary>
        public static void SetFormDefaultStyle(Control control)
        {
            setControlDefaultStyleRecursive(control);
        }
        /// <summary>
        /// Recurses into children before styling the control itself. The type tests form an else-if
        /// chain. ComboBoxEdit and LookUpEdit derive from TextEdit, so they must be tested before
        /// the TextEdit branch, which would otherwise catch them and only set ValidateOnEnterKey.
        /// </summary>
        private static void setControlDefaultStyleRecursive(Control control)
        {
            foreach (Control child in control.Controls)
            {
                setControlDefaultStyleRecursive(child);
            }

            if (control is LayoutControl)
            {
                LayoutControl layout = (LayoutControl)control;

                SetLayoutControlItemCaptionFont(layout);
                SetLayoutControlGroupCaptionFont(layout);

                // Hides borders on the root group only; nested groups keep their own border
                // settings.
                SetLayoutControlGroupBorderVisialbeStyle(layout.Root, false);

                // Groups that show an expand button can also be toggled by double-clicking their
                // caption.
                foreach (var i in ((LayoutControl)control).Items)
                {
                    if ((i is LayoutGroup) && ((LayoutGroup)i).ExpandButtonVisible)
                    {
                        ((LayoutGroup)i).ExpandOnDoubleClick = true;
                    }
                }

                layout.AllowCustomizationMenu = false;
            }
            else if (control is ChartControl)
            {
                // A chart loses its border, opens a popup copy on double-click, and gets a
                // MenuForChart whose check items are set from the chart configuration service.
                ChartControl chart = (ChartControl)control;
                chart.BorderOptions.Visible = false;
                chart.DoubleClick += chartControl_DoubleClick;
                ResetChartMenu(new MenuForChart(chart));
            }
            else if (control is GridControl)
            {
                // Every GridView in the view collection is styled, detail views included. Other
                // view types are skipped.
                foreach (var i in ((GridControl)control).ViewCollection)
                {
                    if (i is GridView)
                    {
                        GridView gridView = (GridView)i;

                        new MenuForGridView(gridView);
                        SetGridViewHeadPanelVisialbeStyle(gridView, false);

                        gridView.Appearance.OddRow.BackColor = GridViewOddRowBackColor;
                        gridView.Appearance.OddRow.Options.UseBackColor = true;
                        gridView.OptionsView.EnableAppearanceOddRow = true;

                        gridView.Appearance.EvenRow.BackColor = GridViewEvenRowBackColor;
                        gridView.Appearance.EvenRow.Options.UseBackColor = true;
                        gridView.OptionsView.EnableAppearanceEvenRow = true;

                        gridView.BorderStyle = BorderStyles.NoBorder;

                        // Column colours depend on each column's ReadOnly flag and the view's
                        // Editable flag at this moment. Columns added or changed later are not
                        // restyled.
                        SetGridViewColumnStyle(gridView);

                        gridView.OptionsCustomization.AllowQuickHideColumns = false;
                    }
                }
            }
            else if (control is PivotGridControl)
            {
                PivotGridControl pivot = (PivotGridControl)control;
                pivot.BorderStyle = BorderStyles.NoBorder;

                new MenuForPivotTable(pivot);
                // FindForm returns null when the pivot is not yet on a form; the restrictions
                // below then still apply.
                Form f = control.FindForm();
                // The MenuForPivotTable above is created even for custom pivot forms. The title
                // check is case-sensitive.
                if (f != null && f.Text.Contains(CustomPivotReport))
                    return;
                pivot.OptionsCustomization.AllowHideFields = AllowHideFieldsType.Never;
                pivot.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(pivot_ShowMenu);

            }
            else if (control is ComboBoxEdit)
            {
                ComboBoxEdit edit = (ComboBoxEdit)control;
                edit.Properties.NullText = DEFAULT_COMBOBOX_TEXT;
                edit.Properties.ImmediatePopup = true;
                // Text editing is disabled unless the Tag is exactly
                // SpecialViewTag.ComboBox_Editable.
                if (!(edit.Tag is SpecialViewTag) ||
                    (SpecialViewTag)edit.Tag != SpecialViewTag.ComboBox_Editable)
                {
                    edit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                }
            }
            else if (control is LookUpEdit)
            {
                LookUpEdit edit = (LookUpEdit)control;
                edit.Properties.NullText = DEFAULT_COMBOBOX_TEXT;
                edit.Properties.ImmediatePopup = true;
                if (!(edit.Tag is SpecialViewTag) ||
                     (SpecialViewTag)edit.Tag != SpecialViewTag.ComboBox_Editable)
                {
                    edit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                }
            }
            else if (control is TextEdit)
            {
                TextEdit edit = (TextEdit)control;
                edit.Properties.ValidateOnEnterKey = true;
            }
            else if (control is RadioGroup)
            {
                RadioGroup group = (RadioGroup)control;
                group.Properties.BorderStyle = BorderStyles.NoBorder;
                group.Properties.Appearance.BackColor = Color.Transparent;
                group.Properties.Appearance.Options.UseBackColor = true;
            }
        }

        /// <summary>
        /// Opens a popup copy of the chart unless the chart's direct parent is already a
        /// PopupChart, which stops a double-click inside the popup from opening another one. The
        /// comparison is by exact type.
        /// </summary>
        private static void chartControl_DoubleClick(object sender, EventArgs e)
        {
            if (((ChartControl)sender).Parent.GetType() != typeof(PopupChart.PopupChart))
            {
                PopupChartHelper popupChartHelper = new PopupChartHelper(new PopupChart.PopupChart((ChartControl)sender));
                popupChartHelper.Show();
            }
        }

		/// <summary>
		/// A column counts as non-editable when it is ReadOnly or the whole view is not Editable.
		/// For example, with view Editable false, every column loses edit and focus, and only
		/// columns tagged FixedColumn are recoloured. An editable column gets EditableCellBackColor
		/// unless it is tagged NoStyle.
		/// </summary>
		public static void SetGridViewColumnStyle(GridView gridView)
		{
			foreach (GridColumn i in gridView.Columns)
			{
				if (i.OptionsColumn.ReadOnly || !gridView.OptionsBehavior.Editable)
				{
					i.OptionsColumn.AllowEdit = false;
					i.OptionsColumn.AllowFocus = false;

					if (i.Tag is SpecialViewTag && (SpecialViewTag)i.Tag == SpecialViewTag.GridView_CellBgcolor_FixedColumn)
					{
						i.AppearanceCell.BackColor = FixedCellBackColor;
						i.AppearanceCell.ForeColor = H3CaptionForeColor;

						i.AppearanceCell.Options.UseBackColor = true;
						i.AppearanceCell.Options.UseForeColor = true;
					}
				}
				else if (!(i.Tag is SpecialViewTag) || (SpecialViewTag)i.Tag != SpecialViewTag.GridView_CellBgcolor_NoStyle)
				{
					i.AppearanceCell.BackColor = EditableCellBackColor;

					i.AppearanceCell.Options.UseBackColor = true;
				}
			}
		}

		#region popup menu

		/// <summary>
		/// Finds a menu entry by comparing its caption with the active localizer's string for the
		/// id, so it works under any localizer whose text matches exactly. Returns the first
		/// top-level match, or null when none matches; submenus are not searched.
		/// </summary>
		[UsedImplicitly]
        private static DXMenuItem getItemByStringId(DXPopupMenu menu, GridStringId id)
        {
            foreach (DXMenuItem item in menu.Items)
            {
                if (item.Caption == GridLocalizer.Active.GetLocalizedString(id))
                {
                    return item;
                }
            }
            return null;
        }
        private static DXMenuItem getItemByStringId(DXPopupMenu menu, PivotGridStringId id)
        {
            foreach (DXMenuItem item in menu.Items)
            {
                if (item.Caption == PivotGridLocalizer.Active.GetLocalizedString(id))
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Hides, rather than removes, the sort-by entries and the field-list entry of the pivot
        /// popup. A null menu means no menu is shown for the clicked area, so there is nothing to
        /// change.
        /// </summary>
        private static void pivot_ShowMenu(object sender, DevExpress.XtraPivotGrid.PopupMenuShowingEventArgs e)
        {
            if (e.Menu == null)
            {
                return;
            }

            DXMenuItem item = null;
            item = getItemByStringId(e.Menu, PivotGridStringId.MenuCaptionSortBySummaryFormat);
            if (item != null) item.Visible = false;

            item = getItemByStringId(e.Menu, PivotGridStringId.MenuCaptionSortByFormat);
            if (item != null) item.Visible = false;

            item = getItemByStringId(e.Menu, PivotGridStringId.MenuCaptionSortBy);
            if (item != null) item.Visible = false;

            item = getItemByStringId(e.Menu, PivotGridStringId.ItemShowFieldList);
            if (item != null) item.Visible = false;
        }

        #endregion

		#region Control specific

		/// <summary>
		/// Applies the single-group overload to each group in the array.
		/// </summary>
		public static void SetLayoutControlGrp_ActiveTabAppearance(LayoutControlGroup[] layoutControlGroups)
		{
			foreach (LayoutControlGroup g in layoutControlGroups)
			{
				SetLayoutControlGrp_ActiveTabAppearance(g);
			}
		}

		/// <summary>
		/// Makes the active tab header bold. It also turns off tab-group focusing on the group's
		/// owning layout control, which affects every tabbed group in that layout, not just this
		/// one.
		/// </summary>
		public static void SetLayoutControlGrp_ActiveTabAppearance(LayoutControlGroup layoutControlGroup)
		{
			layoutControlGroup.AppearanceTabPage.HeaderActive.Font = new Font("Tahoma", 8.5F, FontStyle.Bold);
			layoutControlGroup.AppearanceTabPage.HeaderActive.Options.UseFont = true;

			layoutControlGroup.Owner.OptionsFocus.AllowFocusTabbedGroups = false;
		}

		/// <summary>
		/// Applies the single-page overload to each page passed.
		/// </summary>
		public static void SetXtraTabPage_ActiveTabAppearance(params XtraTabPage[] tabPages)
		{
			foreach (XtraTabPage t in tabPages)
			{
				SetXtraTabPage_ActiveTabAppearance(t);
			}
		}

		public static void SetXtraTabPage_ActiveTabAppearance(XtraTabPage tabPage)
		{
			tabPage.Appearance.HeaderActive.Font = new Font("Tahoma", 8.5F, FontStyle.Bold);
			tabPage.Appearance.HeaderActive.Options.UseFont = true;
		}

		/// <summary>
		/// set all visible group or panel's layout control item's label font
		/// </summary>
		/// <param name="layoutControl"></param>
		public static void SetLayoutControlItemCaptionFont(LayoutControl layoutControl)
		{
			// Styles each LayoutControlItem in layoutControl.Items; other item kinds are left
			// alone.
			foreach (var i in layoutControl.Items)
			{
				if (i is LayoutControlItem)
				{
					SetLayoutControlItemCaptionFont((LayoutControlItem)i);
				}
			}
		}

		/// <summary>
		/// set all visible group or panel item's font
		/// </summary>
		/// <param name="layoutControl"></param>
		public static void SetLayoutControlGroupCaptionFont(LayoutControl layoutControl)
		{
			// Styles each LayoutControlGroup in layoutControl.Items.
			foreach (var i in layoutControl.Items)
			{
				if (i is LayoutControlGroup)
				{
					SetLayoutControlGroupCaptionFont((LayoutControlGroup)i);
				}
			}
		}

		/// <summary>
		/// Groups whose caption is hidden are left untouched.
		/// </summary>
		public static void SetLayoutControlGroupCaptionFont(LayoutControlGroup item)
		{
			if (!item.TextVisible)
			{
				return;
			}

			item.AppearanceGroup.ForeColor = H3CaptionForeColor;
			item.AppearanceGroup.Font = DefaultCaptionFont;
			item.AppearanceGroup.Options.UseFont = true;
			item.AppearanceGroup.Options.UseForeColor = true;
		}

		/// <summary>
		/// Captions placed above their control are right-aligned. Other captions keep their
		/// alignment, although UseTextOptions is still switched on.
		/// </summary>
		public static void SetLayoutControlItemCaptionFont(LayoutItem item)
		{
			if (!item.TextVisible)
			{
				return;
			}

			if (item.TextLocation == Locations.Top)
			{
				item.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			}

			item.AppearanceItemCaption.ForeColor = DefaultCaptionForeColor;
			item.AppearanceItemCaption.Font = DefaultCaptionFont;
			item.AppearanceItemCaption.Options.UseFont = true;
			item.AppearanceItemCaption.Options.UseForeColor = true;
			item.AppearanceItemCaption.Options.UseTextOptions = true;
		}

		/// <summary>
		/// Flat style plus a transparent root group lets the parent's background show through.
		/// Look-and-feel sharing with children is turned off, so child editors keep their own skin.
		/// </summary>
		public static void SetLayoutControlTransparent(LayoutControl control)
		{
			control.LookAndFeel.Style = LookAndFeelStyle.Flat;
			control.LookAndFeel.UseDefaultLookAndFeel = false;
			control.OptionsView.ShareLookAndFeelWithChildren = false;
			control.OptionsView.EnableTransparentBackColor = true;

			control.Root.AppearanceGroup.BackColor = Color.Transparent;
			control.Root.AppearanceGroup.Options.UseBackColor = true;
		}

		public static void SetLayoutControlGroupBorderVisialbeStyle(LayoutControlGroup group, bool isShowBorder)
		{
			group.GroupBordersVisible = isShowBorder;
		}

		public static void SetGridViewHeadPanelVisialbeStyle(GridView view, bool isShowHeadPanel)
		{
			view.OptionsView.ShowGroupPanel = isShowHeadPanel;
		}

		public static void SetGridViewNoneSelectionStyle(GridView view)
		{
			view.OptionsSelection.EnableAppearanceFocusedCell = false;
			view.OptionsSelection.EnableAppearanceFocusedRow = false;
		}

		public static void SetGridViewSingleRowSelectionStyle(GridView view)
		{
			view.OptionsSelection.EnableAppearanceFocusedCell = false;
			view.OptionsSelection.EnableAppearanceFocusedRow = true;
		}

		/// <summary>
		/// Only the editing buttons are disabled and hidden; record-navigation buttons keep their
		/// current state.
		/// </summary>
		public static void SetGridControlDefaultEmbeddedNavigator(GridControl control)
		{
			control.UseEmbeddedNavigator = true;
			control.EmbeddedNavigator.Buttons.Append.Enabled = false;
			control.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
			control.EmbeddedNavigator.Buttons.Edit.Enabled = false;
			control.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
			control.EmbeddedNavigator.Buttons.Remove.Enabled = false;
			control.EmbeddedNavigator.Buttons.Append.Visible = false;
			control.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			control.EmbeddedNavigator.Buttons.Edit.Visible = false;
			control.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			control.EmbeddedNavigator.Buttons.Remove.Visible = false;
		}

		public static void SetPivotGridControlFixed(PivotGridControl control)
		{
			control.OptionsCustomization.AllowDrag = false;
			control.OptionsView.ShowFilterHeaders = false;
		}

		public static void SetLookUpEditSimpleStyle(LookUpEdit edit)
		{
			edit.Properties.ShowHeader = false;
		}

		/// <summary>
		/// Delays are in milliseconds: 500 ms before a tooltip first shows or reshows, and 60 s
		/// before it hides on its own.
		/// </summary>
		public static void SetToolTipControlDefaultStyle(ToolTipController controller)
		{
			controller.ToolTipLocation = ToolTipLocation.RightCenter;
			controller.InitialDelay = 500;
			controller.ReshowDelay = 500;
			controller.AutoPopDelay = 60000;
			controller.Rounded = true;
			controller.ShowShadow = true;
			controller.ShowBeak = true;
			controller.CloseOnClick = DefaultBoolean.True;
		}

		#endregion

		#endregion

		#region formater

		/// <summary>
		/// For 2 and 3 it uses the prebuilt masks, which match what the loop would build.
		/// Otherwise, 0 to 8 required zeros are padded with '#' up to eight places, and any other
		/// value throws CNoMatchException. Example: 4 gives "##############,#0.0000####", and 0
		/// gives the same mask as ACTUAL_DISPLAY_MASK_N.
		/// </summary>
		public static void FormatN(RepositoryItemTextEdit col, int fractionalDigit = 2)
        {
            string exactMask;

            if (fractionalDigit == 2)
                exactMask = ACTUAL_DISPLAY_MASK_N2;
            else if (fractionalDigit == 3)
                exactMask = ACTUAL_DISPLAY_MASK_N3;
            else
            {
                if (fractionalDigit < 0 || fractionalDigit > MAX_MASK_FRACTIONAL_DIGIT)
                    throw new CNoMatchException("Invalid fractional digit value.");

                StringBuilder maskStb = new StringBuilder(ACTUAL_DISPLAY_MASK_ROOT);
                for (int i = 0; i < fractionalDigit; i++)
                    maskStb.Append("0");
                for (int i = fractionalDigit; i < MAX_MASK_FRACTIONAL_DIGIT; i++)
                    maskStb.Append("#");

                exactMask = maskStb.ToString();
            }

            col.Mask.MaskType = MaskType.Numeric;
            col.Mask.EditMask = exactMask;
            col.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// The display format "N" plus precision governs text shown outside editing; for example, 2
        /// gives "N2", so 1234.5 shows as 1,234.50 under an en-US culture. The edit mask itself is
        /// not changed here.
        /// </summary>
        public static void FormatDisplayN(RepositoryItemTextEdit col, int precision = 2)
        {
            col.Mask.UseMaskAsDisplayFormat = false;
            col.Mask.MaskType = MaskType.Numeric;
            col.DisplayFormat.FormatString = "N" + precision;
        }

        /// <summary>
        /// Integer-only edit mask with group separators, also used as the display format.
        /// </summary>
        public static void FormatD(this RepositoryItemTextEdit col)
		{
			col.Mask.MaskType = MaskType.Numeric;
			col.Mask.EditMask = ACTUAL_DISPLAY_MASK_D;
			col.Mask.UseMaskAsDisplayFormat = true;
		}

		/// <summary>
		/// Standard percent mask, so a stored 0.25 shows as 25 % style text with precision
		/// fractional digits.
		/// </summary>
		public static void FormatP(this RepositoryItemTextEdit col, int precision = 2)
		{
			col.Mask.MaskType = MaskType.Numeric;
			col.Mask.EditMask = "P" + precision;
			col.Mask.UseMaskAsDisplayFormat = true;
		}

        /// <summary>
        /// Each FormatInfo helper first calls Reset, so earlier settings do not leak into the new
        /// format.
        /// </summary>
        public static void FormatD(FormatInfo info)
        {
            info.Reset();
            info.FormatType = FormatType.Numeric;
            info.FormatString = "D";
        }

        /// <summary>
        /// Uses the custom N mask pattern as the format string while keeping the Numeric format
        /// type.
        /// </summary>
        public static void FormatN(FormatInfo info)
		{
			info.Reset();
			info.FormatType = FormatType.Numeric;
			info.FormatString = ACTUAL_DISPLAY_MASK_N;
		}

		public static void FormatN2(this FormatInfo info)
		{
			info.Reset();
			info.FormatType = FormatType.Numeric;
			info.FormatString = "N2";
		}

        /// <summary>
        /// The second section handles negatives, so -1234.5 shows as (1,234.5) and 1234.567 as
        /// 1,234.57. With no zero section, zero falls into the first section and renders as an
        /// empty string.
        /// </summary>
        public static void FormatNC2(FormatInfo info)
        {
            info.Reset();
            info.FormatType = FormatType.Custom;
            info.FormatString = "#,#.##;(#,#.##)";
        }

        public static void FormatP(this FormatInfo info, int precision = 2)
        {
            info.Reset();
            info.FormatType = FormatType.Numeric;
            info.FormatString = "P" + precision.ToString();
        }

        /// <summary>
        /// Composite format that appends a percent sign without scaling: 12 shows as "12 %".
        /// </summary>
        public static void FormatDP(FormatInfo info)
        {
            info.Reset();
            info.FormatType = FormatType.Numeric;
            info.FormatString = "{0} %";
        }

        /// <summary>
        /// Removes any formatting so values show as their plain text.
        /// </summary>
        public static void FormatNA(FormatInfo info)
        {
            info.Reset();
            info.FormatType = FormatType.None;
            info.FormatString = null;
        }

        /// <summary>
        /// Replaces {0} in stringToFormat with the current region's currency symbol, for example
        /// "Cost ({0})" becomes "Cost ($)" for a US region. This reads RegionInfo, whereas the
        /// FormatNCurrency overloads read the current culture's NumberFormat, and the two sources
        /// can differ.
        /// </summary>
        public static string FormatCurrency(string stringToFormat)
        {
            string currencySymbol = System.Globalization.RegionInfo.CurrentRegion.CurrencySymbol;
            return string.Format(stringToFormat, currencySymbol);
        }

        /// <summary>
        /// N0 rounds to a whole number with group separators in the current culture, for example
        /// 1234.6 gives "1,235" under en-US.
        /// </summary>
        public static string FormatNtoString(double value)
        {
            string format = "N0";
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            return value.ToString(format, culture);
        }

        /// <summary>
        /// Builds on FormatN and then prefixes the culture's currency symbol and a space, giving
        /// for example "$ ##############,#0.########".
        /// </summary>
        public static void FormatNCurrency(FormatInfo info)
        {
            FormatN(info);
            info.FormatString = string.Format("{0} {1}", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, info.FormatString);
        }

        /// <summary>
        /// FormatN must run first so the mask exists. Both the display format and the edit mask
        /// then get the currency-symbol prefix, and because the mask is also the display format,
        /// the mask prefix is what appears.
        /// </summary>
        public static void FormatNCurrency(RepositoryItemTextEdit col, int fractionalDigit = 2)
		{
            FormatN(col, fractionalDigit);

            col.DisplayFormat.FormatString = string.Format("{0} {1}", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, col.DisplayFormat.FormatString);
			col.Mask.EditMask = string.Format("{0} {1}", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, col.Mask.EditMask);
		}

        /// <summary>
        /// Percent mask with a 0.01 increment, so each spin step moves the shown value by one
        /// percent.
        /// </summary>
        public static void FormatP(SpinEdit spinEdit)
        {
            spinEdit.Properties.Mask.EditMask = "p";
            spinEdit.Properties.Increment = 0.01m;
        }

        public static void FormatInteger(SpinEdit spinEdit)
        {
            spinEdit.Properties.Mask.EditMask = "d";
            spinEdit.Properties.Increment = 1;
        }

        /// <summary>
        /// The double-to-decimal casts throw OverflowException for values outside decimal's range,
        /// such as double.MaxValue.
        /// </summary>
        public static void ApplyRangeLimit(SpinEdit spinEdit, double min, double max)
        {
            spinEdit.Properties.MinValue = (decimal)min;
            spinEdit.Properties.MaxValue = (decimal)max;
        }

	    #endregion

        /// <summary>
        /// Returns the names of all skins registered with the default SkinManager, in collection
        /// order.
        /// </summary>
        public static string[] GetFormStyles()
        {
            List<string> styles = new List<string>();

            foreach (SkinContainer i in SkinManager.Default.Skins)
            {
                styles.Add(i.SkinName);
            }

            return styles.ToArray();
        }

        /// <summary>
        /// The three custom names only resolve on charts where the matching Add...ColorPlate method
        /// has run; the other six are built-in palettes.
        /// </summary>
        public static string[] GetChartPalettes()
        {
            return new List<string> { PALETTE_SCORE, PALETTE_DETERIORATION_MEASURE, PALETTE_SERVICE_POTENTIAL, 
                Palettes.NatureColors.Name, Palettes.BlackAndWhite.Name, Palettes.Grayscale.Name, Palettes.Office.Name, Palettes.TheTrees.Name, Palettes.InAFog.Name }.ToArray();
        }

        /// <summary>
        /// Sets the skin application-wide, then enables skinned form borders except on Windows XP
        /// and Vista. If OS detection throws, the exception is logged and raven stays true, so form
        /// skins are enabled.
        /// </summary>
        public static void ApplyFormStyle(string styleName)
        {
            UserLookAndFeel.Default.SetSkinStyle(styleName);

            bool raven = true;
            try
            {
                OsVersionHelper.OsVersion osVersion = OsVersionHelper.GetOsVersion();
                if ((osVersion == OsVersionHelper.OsVersion.WinVista) || (osVersion == OsVersionHelper.OsVersion.WinXP))
                    raven = false;
            }
            catch (Exception ex)
            {
                MainContainer.Instance.Services.Get<IExceptionConvertor>().LogExceptions("Trivial Exception (hidden from user).", ex);
            }

            if (raven)
                SkinManager.EnableFormSkins();
            else
                SkinManager.DisableFormSkins();


        }

        /// <summary>
        /// Eight entries in the order N/A, state 0 to 5, EoL, matching SCORE_DICTIONARY's indices 0
        /// to 7. GetPaletteColors and GetConditonPaletteColorsForState index into this palette by
        /// those values. Each entry pairs a primary colour with a second gradient colour.
        /// </summary>
        public static void AddScoreColorPlate(ChartControl chartControl)
        {
            Palette p = new Palette(PALETTE_SCORE, PaletteScaleMode.Repeat,
                new PaletteEntry[] { new PaletteEntry(Color.FromArgb(166,170,170), Color.FromArgb(186,190,190)), 
                               new PaletteEntry(Color.FromArgb(50,100,50), Color.FromArgb(50,150,50)), 
                               new PaletteEntry(Color.FromArgb(122,204,68), Color.FromArgb(102,184,48)), 
                               new PaletteEntry(Color.FromArgb(173,219,89), Color.FromArgb(153,199,69)), 
                               new PaletteEntry(Color.FromArgb(239,217,92), Color.FromArgb(219,197,72)),
                               new PaletteEntry(Color.FromArgb(247,174,107), Color.FromArgb(227,154,87)),
                               new PaletteEntry(Color.FromArgb(226,123,105), Color.FromArgb(206,103,85)),
                               new PaletteEntry(Color.FromArgb(196,83,75),Color.FromArgb(176,63,55))});

            chartControl.PaletteRepository.RegisterPalette(p);

        }

        /// <summary>
        /// NumberOfColor - 1 gradient steps plus the leading N/A entry give NumberOfColor entries
        /// in total; the default of 100 yields 99 + 1.
        /// </summary>
        public static void AddNativeMeasureColorPlate(ChartControl chartControl, int NumberOfColor = 100)
        {
            AddGradientColorPlate(chartControl, PALETTE_DETERIORATION_MEASURE, new Color[] { Score0_Color, Score1_Color, Score2_Color, Score3_Color, Score4_Color, Score5_Color, ScoreEol_Color }, NumberOfColor - 1);
        }

        /// <summary>
        /// Same colours in reverse, from EoL to state 0, over 101 steps plus the N/A entry, for 102
        /// entries.
        /// </summary>
        public static void AddServicePotentialColorPlate(ChartControl chartControl)
        {
            AddGradientColorPlate(chartControl, PALETTE_SERVICE_POTENTIAL, new Color[] { ScoreEol_Color, Score5_Color, Score4_Color, Score3_Color, Score2_Color, Score1_Color, Score0_Color }, 101);
        }

        /// <summary>
        /// Entry 0 is always the N/A grey. Each gradient colour is paired with a copy whose green
        /// is lowered by 20, clamped at 0, so (122,204,68) pairs with (122,184,68). When steps is 1
        /// or less, CustomGradientColors returns the input colours unchanged and those become the
        /// palette.
        /// </summary>
        private static void AddGradientColorPlate(ChartControl chartControl, string paletteName, Color[] colors, int steps)
        {
            List<PaletteEntry> entryList = new List<PaletteEntry>();
            entryList.Add(new PaletteEntry(Color.FromArgb(166, 170, 170), Color.FromArgb(186, 190, 190)));//Not_applicable

            foreach (Color c in CustomGradientColors(colors, steps))
            {
                int gAfterLighten = c.G - 20 < 0 ? 0 : c.G - 20;
                entryList.Add(new PaletteEntry(c, Color.FromArgb(c.R, gAfterLighten, c.B)));
            }

            Palette p = new Palette(paletteName, PaletteScaleMode.Repeat,
                entryList.ToArray());

            chartControl.PaletteRepository.RegisterPalette(p);
        }

        #region color calculation

        /// <summary>
        /// Returns the N/A grey followed by steps - 1 gradient colours, which is steps colours for
        /// steps of 3 or more. A steps value of 1 or less returns only the grey. A steps value of 2
        /// passes 1 on, so CustomGradientColors returns all seven score colours and the result has
        /// eight.
        /// </summary>
        public static Color[] GradientColorsFromConditionPalette(int steps)
        {
            List<Color> colors = new List<Color>();

            colors.Add(Color.FromArgb(166, 170, 170));//Not_applicable

            if (steps <= 1)
                return colors.ToArray();

            colors.AddRange(CustomGradientColors(new Color[] { Score0_Color, Score1_Color, Score2_Color, 
                Score3_Color, Score4_Color, Score5_Color, ScoreEol_Color}, steps - 1));

            return colors.ToArray();
        }

        /// <summary>
        /// Linear interpolation: output i sits at position i/(steps-1)*(n-1) along the input,
        /// blending its floor and ceiling neighbours by the fractional part. Example: steps 5 with
        /// the seven score colours puts i=1 at 1.5, halfway between (122,204,68) and (173,219,89).
        /// Decimal.ToByte truncates, giving (147,211,78). The first and last outputs equal the
        /// first and last inputs. colors must be non-empty when steps exceeds 1.
        /// </summary>
        public static Color[] CustomGradientColors(Color[] colors, int steps)
        {
            if (steps <= 1)
                return colors;

            List<Color> result = new List<Color>(steps);

            for (decimal i = 0; i < steps; i++)
            {
                Color c = colors[(int)Decimal.Floor(i / (steps - 1) * (colors.Length - 1))];
                Color d = colors[(int)Decimal.Ceiling(i / (steps - 1) * (colors.Length - 1))];
                decimal interpolation = i / (steps - 1) * (colors.Length - 1) - (int)(i / (steps - 1) * (colors.Length - 1));

                decimal a = interpolation * (d.R - c.R) + c.R;
                decimal b = interpolation * (d.G - c.G) + c.G;
                decimal e = interpolation * (d.B - c.B) + c.B;

                byte r = Decimal.ToByte(a > 255 ? 255 : a);
                byte g = Decimal.ToByte(b > 255 ? 255 : b);
                byte bl = Decimal.ToByte(e > 255 ? 255 : e);
                result.Add(Color.FromArgb(r, g, bl));
            }

            return result.ToArray();
        }
        #endregion

        #region Chart Menu

        /// <summary>
        /// The menu is initialised first, and then its check states are set: hatching follows the
        /// chart configuration service and labels start unchecked. An IChartConfiguration must be
        /// registered in MainContainer.
        /// </summary>
        public static void ResetChartMenu(MenuForChart menu)
        {
            var conf = MainContainer.Instance.Services.Get<IChartConfiguration>();

            menu.init();

			menu.CheckHatchItem = conf.IsUseHatchStyle;
            menu.CheckLabelItem = false;
        }

        /// <summary>
        /// Recovers the MenuForChart stored in the chart's ContextMenuStrip Tag; returns null when
        /// there is no strip or the Tag holds something else.
        /// </summary>
        public static MenuForChart GetMenuFromChartControl(ChartControl control)
        {
            if (control.ContextMenuStrip != null &&
                control.ContextMenuStrip.Tag != null &&
                control.ContextMenuStrip.Tag is MenuForChart)
            {
                return (MenuForChart)control.ContextMenuStrip.Tag;
            }
            return null;
        }

        #endregion

        #region chart color utility

        /// <summary>
        /// State labels and their palette indices 0 to 7, in the same order as the entries of
        /// AddScoreColorPlate. The dictionary is filled once and never changed, so its first
        /// enumerated key is "State N/A".
        /// </summary>
        private static readonly string[] SCORE_KEYS = new string[] { "State N/A", "State 0", "State 1", "State 2", "State 3", "State 4", "State 5", "State EoL" };
        private static readonly Dictionary<string, int> SCORE_DICTIONARY = new Dictionary<string, int>()
        {
            {SCORE_KEYS[0], 0},
            {SCORE_KEYS[1], 1},
            {SCORE_KEYS[2], 2},
            {SCORE_KEYS[3], 3},
            {SCORE_KEYS[4], 4},
            {SCORE_KEYS[5], 5},
            {SCORE_KEYS[6], 6},
			{SCORE_KEYS[7], 7}
        };

        /// <summary>
        /// Hatch pattern for each state label, read by GetHatchStyle. It is public and mutable, so
        /// changes made elsewhere affect every chart.
        /// </summary>
        public static readonly Dictionary<string, HatchStyle> HATCH_SCORE_DICTIONARY = new Dictionary<string, HatchStyle>()
        {
            {SCORE_KEYS[0], HatchStyle.Horizontal},
            {SCORE_KEYS[1], HatchStyle.DiagonalBrick},
            {SCORE_KEYS[2], HatchStyle.Wave},
            {SCORE_KEYS[3], HatchStyle.NarrowVertical},
            {SCORE_KEYS[4], HatchStyle.WideDownwardDiagonal},
            {SCORE_KEYS[5], HatchStyle.Cross},
            {SCORE_KEYS[6], HatchStyle.Percent10},
			{SCORE_KEYS[7], HatchStyle.SolidDiamond}
		};

		/// <summary>
		/// Uses the chart's current palette unless it has fewer than eight entries, in which case
		/// it falls back to the score palette. A null or unknown label maps to index 0, the N/A
		/// entry. Example: "State 2" reads index 3, the fourth entry.
		/// </summary>
		public static PaletteEntry GetPaletteColors(ChartControl chart, string scoreName)
        {
            if (chart == null) { throw new NullReferenceException("The value 'null' was found in ChartControl"); }
            Palette p = chart.PaletteRepository[chart.PaletteName];
            if (p.Count < SCORE_DICTIONARY.Count)
                p = chart.PaletteRepository[PALETTE_SCORE];

            if (scoreName == null)
                scoreName = SCORE_DICTIONARY.FirstOrDefault().Key;
            else if (!SCORE_DICTIONARY.ContainsKey(scoreName))
                scoreName = SCORE_DICTIONARY.FirstOrDefault().Key;

            return new PaletteEntry(p[SCORE_DICTIONARY[scoreName]].Color, p[SCORE_DICTIONARY[scoreName]].Color2);
        }

        /// <summary>
        /// Changes the array in place, keeping RGB and replacing alpha; the default 120 of 255 is a
        /// little under half opaque.
        /// </summary>
        public static void SetColorOpacity(Color[] colors, int A = 120)
        {
            for (int i = 0; i < colors.Length; i++)
            {
                colors[i] = Color.FromArgb(A, colors[i].R, colors[i].G, colors[i].B);
            }
        }

        #endregion

        #region custom draw series

        /// <summary>
        /// Null arguments return quietly. An unknown label becomes the N/A label. With hatching,
        /// both the bar and its legend marker get the label's hatch pattern; otherwise both are
        /// forced to solid fill.
        /// </summary>
        public static void CustomDrawSeries(ChartControl chart, BarDrawOptions drawOptions, BarDrawOptions legendOptions, bool isHatching, string stateLabel)
        {
            if (legendOptions == null || drawOptions == null || chart == null)
                return;
            stateLabel = getValidStateLabelFromDictionary(stateLabel);
            if (isHatching)
            {
                SetHatchStyle(drawOptions, stateLabel);
                SetHatchStyle(legendOptions, stateLabel);
                return;
            }
            legendOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            drawOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;           
        }

        /// <summary>
        /// Forces solid fill on both the legend marker and the slice.
        /// </summary>
        public static void CustomDrawSeriesPie(ChartControl chart, PieDrawOptions legendOptions, PieDrawOptions drawOptions, string stateLabel)
        {
            if (legendOptions == null || chart == null)
                return;
            legendOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            drawOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
        }

        /// <summary>
        /// Colours always come from the score palette, whatever palette the chart currently uses,
        /// unlike GetPaletteColors. When hatching and both fill options are HatchFillOptions, the
        /// state's second colour becomes the hatch colour. The primary colour is set in every case
        /// that reaches the end.
        /// </summary>
        public static void CustomColorSelectedState(ChartControl chart, BarDrawOptions drawOptions, BarDrawOptions legendOptions, bool isHatching, string stateLabel)
        {
            if (chart == null)
            {
                throw new ArgumentNullException("The ChartControl is null.");
            }
            if (legendOptions == null || drawOptions == null)
                return;
            stateLabel = getValidStateLabelFromDictionary(stateLabel);
            PaletteEntry stateColors = GetConditonPaletteColorsForState(chart, stateLabel);

            if (isHatching)
            {
                var drawOptionsHatchFillOptions = drawOptions.FillStyle.Options as HatchFillOptions;
                var legendOptionsHatchFillOptions = legendOptions.FillStyle.Options as HatchFillOptions;
                if (drawOptionsHatchFillOptions != null && legendOptionsHatchFillOptions != null)
                {
                    drawOptionsHatchFillOptions.Color2 = legendOptionsHatchFillOptions.Color2 = stateColors.Color2;
                }
            }
            legendOptions.Color = drawOptions.Color = stateColors.Color;
        }

        /// <summary>
        /// Same as the bar version but sets only the primary colour, since pie slices are not
        /// hatched here.
        /// </summary>
        public static void CustomColorSelectedStatePie(ChartControl chart, PieDrawOptions drawOptions, PieDrawOptions legendOptions, string stateLabel)
        {
            if (chart == null)
            {
                throw new ArgumentNullException("The ChartControl is null.");
            }
            if (legendOptions == null || drawOptions == null)
                return;
            stateLabel = getValidStateLabelFromDictionary(stateLabel);
            PaletteEntry stateColors = GetConditonPaletteColorsForState(chart, stateLabel);
            drawOptions.Color = legendOptions.Color = stateColors.Color;
        }

        /// <summary>
        /// Maps null, empty or unknown labels to the first dictionary key, so later dictionary
        /// lookups cannot miss.
        /// </summary>
        private static string getValidStateLabelFromDictionary(string stateLabel)
        {
            string stateLabelUsed = stateLabel;
            if (string.IsNullOrEmpty(stateLabel) || !SCORE_DICTIONARY.ContainsKey(stateLabel))
                stateLabelUsed = SCORE_DICTIONARY.FirstOrDefault().Key;
            return stateLabelUsed;
        }

        /// <summary>
        /// The fill mode is switched to Hatch before Options is read, so Options reflects hatch
        /// mode when it is cast.
        /// </summary>
        private static void SetHatchStyle(BarDrawOptions drawOptions, string scoreName)
        {
            drawOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
            (((HatchFillOptions)drawOptions.FillStyle.Options as HatchFillOptions)).HatchStyle = GetHatchStyle(scoreName);
        }

        /// <summary>
        /// Labels missing from the hatch dictionary get ForwardDiagonal. A null label makes
        /// ContainsKey throw, so callers here validate the label first.
        /// </summary>
        public static HatchStyle GetHatchStyle(string stateLabel)
        {
            HatchStyle hs = HatchStyle.ForwardDiagonal;
            if (HATCH_SCORE_DICTIONARY.ContainsKey(stateLabel))
            {
                hs = HATCH_SCORE_DICTIONARY[stateLabel];
            }

            return hs;
        }

        #endregion

        /// <summary>
        /// An empty label becomes the N/A key. A non-empty label that is not in SCORE_DICTIONARY
        /// throws KeyNotFoundException, so the callers here pass it through
        /// getValidStateLabelFromDictionary first.
        /// </summary>
        private static PaletteEntry GetConditonPaletteColorsForState(ChartControl chart, string stateLabel)
        {
            if (chart == null)
            {
                throw new ArgumentNullException("The ChartControl is null.");
            }
            if (string.IsNullOrEmpty(stateLabel))
            {
                stateLabel = SCORE_DICTIONARY.FirstOrDefault().Key;
            }

            Palette p = chart.PaletteRepository[PALETTE_SCORE];
            return new PaletteEntry(p[SCORE_DICTIONARY[stateLabel]].Color, p[SCORE_DICTIONARY[stateLabel]].Color2);
        }

        #region process uitility

        /// <summary>
        /// Meant to run inside a grid's PopupMenuShowing handler. Non-GridView senders are ignored.
        /// When DevExpress supplies no menu for the clicked area, a new GridViewMenu is created so
        /// Paste still appears. A new Paste item bound to pasteEvent is appended each time the menu
        /// shows.
        /// </summary>
        public static void AddPastePopUpMenu_GridView(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e, EventHandler pasteEvent)
        {
            var gridView = sender as GridView;
            if (gridView == null)
                return;
            if (e.Menu == null)
            {
                e.Menu = new GridViewMenu(gridView);
            }

            var pasteItem = new DXMenuItem("Paste", pasteEvent);
            pasteItem.Image = Properties.Resources.btnPaste;
            e.Menu.Items.Add(pasteItem);
        }

        /// <summary>
        /// Clipboard.GetText needs an STA thread and returns an empty string when the clipboard
        /// holds no text.
        /// </summary>
        public static string GetClipboardText()
        {
            return Clipboard.GetText();
        }

        /// <summary>
        /// Splits the clipboard text into lines via StringListFactory.
        /// </summary>
        public static IEnumerable<string> ParseClipboardText()
        {
            return StringListFactory.SplitOnNewLine(GetClipboardText());
        }

        /// <summary>
        /// Splits the clipboard text into lines, then into columnCount parts on columnSplit, via
        /// StringGroupFactory.
        /// </summary>
        public static IEnumerable<StringGroupList> ParseClipboardGroupedText(int columnCount, char columnSplit)
        {
            return StringGroupFactory.SplitOnNewLine(GetClipboardText(), columnCount, columnSplit);
        }

        #endregion
    }

}
