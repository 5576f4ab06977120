/*
 * Builds a right-click menu for a DevExpress ChartControl and turns each menu choice into a direct
 * change on that chart, covering labels, legend, palette, axes, grid lines, bar fill and export.
 * The constructor creates every item, wires its handler and attaches the strip to the chart, but
 * leaves the strip empty. init must run afterwards to fill the strip with the items that suit the
 * chart's current diagram and series view, and to set their starting checks. Changing a check,
 * whether from init or through the public Check* properties, raises that item's handler, so the
 * menu state and the chart stay in step. Two chart events re-apply hatch fill after data binding
 * and shorten large axis labels.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;


namespace Lorleno.Common.Component.Menu
{
    /// <summary>
    /// 图表右键菜单帮助类
    /// </summary>
    public partial class MenuForChart
    {
        /// <summary>
        /// 引用的图表控件
        /// </summary>
        private readonly ChartControl _chart;
        /// <summary>
        /// 图表菜单
        /// </summary>
        private readonly ContextMenuStrip contextMenuStrip;
        /// <summary>
        /// 显示标签菜单
        /// </summary>
        private readonly ToolStripMenuItem labelItem;
        /// <summary>
        /// 标签显示方式多视图菜单
        /// </summary>
        private readonly ToolStripMenuItem labelmultiviewItem;
        /// <summary>
        /// 显示标签的比例视图菜单
        /// </summary>
        private readonly ToolStripMenuItem labelpercentageItem;
        /// <summary>
        /// 显示标签的绝对值视图菜单
        /// </summary>
        private readonly ToolStripMenuItem labelabsoluteItem;
        /// <summary>
        /// 设置Y轴以基于为基础的对数标度
        /// </summary>
        private readonly ToolStripMenuItem logItem;
        /// <summary>
        /// Y轴以基于为基础的对数标度设置
        /// </summary>
        private readonly ToolStripComboBox logComboBox;
        /// <summary>
        /// 调色板菜单
        /// </summary>
        private readonly ToolStripMenuItem paletteItem;
        /// <summary>
        /// 调色板选择
        /// </summary>
        private readonly ToolStripComboBox paletteComboBox;
        /// <summary>
        /// 并列显示效果
        /// </summary>
        private readonly ToolStripMenuItem barChartItem;
        /// <summary>
        /// 显示X轴和Y轴坐标菜单
        /// </summary>
        private readonly ToolStripMenuItem axisItem;
        /// <summary>
        /// 导出成bmp图片
        /// </summary>
        private readonly ToolStripMenuItem exportBmpItem;
        /// <summary>
        /// 导出成jpg图片
        /// </summary>
        private readonly ToolStripMenuItem exportJpgItem;
        /// <summary>
        /// 导出为PDF文档
        /// </summary>
        private readonly ToolStripMenuItem exportPdfItem;
        /// <summary>
        /// 图例菜单
        /// </summary>
        private readonly ToolStripMenuItem lengendItem;
        /// <summary>
        /// Y轴与零点对齐
        /// </summary>
        private readonly ToolStripMenuItem zeroLevelItem;
        /// <summary>
        /// 避免重叠
        /// </summary>
        private readonly ToolStripMenuItem overLappingItem;
        /// <summary>
        /// X轴缩放功能
        /// </summary>
        private readonly ToolStripMenuItem zoomingXItem;
        /// <summary>
        /// Y轴缩放功能
        /// </summary>
        private readonly ToolStripMenuItem zoomingYItem;
        /// <summary>
        /// 图表导出菜单
        /// </summary>
        private readonly ToolStripMenuItem exportItem;
        /// <summary>
        /// 垂直显示X轴坐标标题
        /// </summary>
        private readonly ToolStripMenuItem verticalXaxisLabelItem;
        /// <summary>
        /// 是否使用填充图案绘制柱状图
        /// </summary>
        private readonly ToolStripMenuItem hatchItem;
        /// <summary>
        /// 打印预览
        /// </summary>
        private readonly ToolStripMenuItem printPreviewItem;
        /// <summary>
        /// 拷贝至剪切板
        /// </summary>
        private readonly ToolStripMenuItem copyToClipboardItem;
        /// <summary>
        /// 指导线菜单
        /// </summary>
        private readonly ToolStripMenuItem guideLine;
        /// <summary>
        /// 指导线菜单 设置间距递增
        /// </summary>
        private readonly ToolStripMenuItem guideLineIncrease;
        /// <summary>
        /// 指导线菜单 设置间距递减
        /// </summary>
        private readonly ToolStripMenuItem guideLineDecrease;
        /// <summary>
        /// 指导线菜单 自动设置间距
        /// </summary>
        private readonly ToolStripMenuItem guideLineAutomatic;
        /// <summary>
        /// 下拉框菜单中定义的字段值
        /// </summary>
        public const string VALUE_DISABLE = "Disable";
        /// <summary>
        /// 下拉框菜单中定义的字段值
        /// </summary>
        public const string VALUE_BASE2 = "Base 2";
        /// <summary>
        /// 下拉框菜单中定义的字段值
        /// </summary>
        public const string VALUE_BASE4 = "Base 4";
        /// <summary>
        /// 下拉框菜单中定义的字段值
        /// </summary>
        public const string VALUE_BASE8 = "Base 8";

        /// <summary>
        /// 初始化一个新的图表的右键菜单实例
        /// </summary>
        /// <param name="chart">引用的图表控件</param>
        public MenuForChart(ChartControl chart)
        {
            // Every handler acts on this one chart; the menu keeps no chart settings of its own
            // beyond the items' check and selection state.
            _chart = chart;
            contextMenuStrip = new ContextMenuStrip();
            // Tag points back to this helper, so code that holds only the strip can reach the
            // MenuForChart that owns it.
            contextMenuStrip.Tag = this;

            labelItem = new ToolStripMenuItem();
            labelmultiviewItem = new ToolStripMenuItem();
            labelpercentageItem = new ToolStripMenuItem();
            labelabsoluteItem = new ToolStripMenuItem();
            logItem = new ToolStripMenuItem();
            logComboBox = new ToolStripComboBox();
            paletteItem = new ToolStripMenuItem();
            paletteComboBox = new ToolStripComboBox();
            axisItem = new ToolStripMenuItem();
            exportBmpItem = new ToolStripMenuItem();
            exportJpgItem = new ToolStripMenuItem();
            exportPdfItem = new ToolStripMenuItem();
            lengendItem = new ToolStripMenuItem();
            zeroLevelItem = new ToolStripMenuItem();
            barChartItem = new ToolStripMenuItem();
            overLappingItem = new ToolStripMenuItem();
            zoomingXItem = new ToolStripMenuItem();
            zoomingYItem = new ToolStripMenuItem();
            exportItem = new ToolStripMenuItem();
            verticalXaxisLabelItem = new ToolStripMenuItem();
            hatchItem = new ToolStripMenuItem();
            printPreviewItem = new ToolStripMenuItem();
            copyToClipboardItem = new ToolStripMenuItem();
            guideLine = new ToolStripMenuItem();
            guideLineAutomatic = new ToolStripMenuItem();
            guideLineIncrease = new ToolStripMenuItem();
            guideLineDecrease = new ToolStripMenuItem();

            // labelpercentageItem
            labelpercentageItem.CheckOnClick = true;
            labelpercentageItem.Text = "Percentage";
            // Percentage and Absolute work as a pair of exclusive choices: each handler unchecks
            // the other item when its own item becomes checked.
            labelpercentageItem.CheckedChanged += labelItemPercentage_CheckedChanged;
            // labelabsoluteItem
            labelabsoluteItem.CheckOnClick = true;
            labelabsoluteItem.Text = "Absolute";
            labelabsoluteItem.CheckedChanged += labelItemAbsolute_CheckedChanged;

            // labelmultiviewItem
            labelmultiviewItem.Text = "Display Labels as";
            // This submenu goes into the strip only for pie charts; init adds it in the
            // PieSeriesView branch.
            labelmultiviewItem.DropDown.Items.AddRange(new ToolStripItem[] { labelpercentageItem, labelabsoluteItem });

            // labelItem
            labelItem.CheckOnClick = true;
            labelItem.Text = "Show Labels";
            // Label visibility is applied to every series and to the series template, so both
            // existing and generated series follow this item.
            labelItem.CheckedChanged += labelItem_CheckedChanged;

            // logItem
            logItem.DropDownItems.AddRange(new ToolStripItem[] { logComboBox });
            logItem.Text = "Logarithmic Axis";

            // logComboBox
            logComboBox.Items.AddRange(new object[] {
                VALUE_DISABLE,
                VALUE_BASE2,
                VALUE_BASE4,
                VALUE_BASE8
            });
            // The handler compares the selected item against the VALUE_ constants, so item text
            // and those comparisons must change together.
            logComboBox.SelectedIndexChanged += logComboBox_SelectedIndexChanged;
            // DropDownList blocks free typing, so the selection is one of the four listed strings
            // or nothing.
            logComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

            // paletteItem
            paletteItem.DropDownItems.AddRange(new ToolStripItem[] { paletteComboBox });
            paletteItem.Text = "Chart Palette";

            // paletteComboBox
            foreach (string color in UtilView.GetChartPalettes())
            {
                // Only palettes named by UtilView.GetChartPalettes that the chart's own repository
                // also knows are offered, in the returned order; if none match, the combo stays
                // empty and init selects nothing.
                if (_chart.PaletteRepository.PaletteNames.Contains(color))
                {
                    paletteComboBox.Items.Add(color);
                }
            }
            // Selecting an entry writes its name to the chart's PaletteName at once.
            paletteComboBox.SelectedIndexChanged += paletteComboBox_SelectedIndexChanged;
            paletteComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

            // axisItem
            axisItem.CheckOnClick = true;
            axisItem.Text = "Show Axis";
            // The axis handler casts Diagram to XYDiagram, which is why init adds this item only
            // for XY diagrams.
            axisItem.CheckedChanged += barButtonItem_Axis_CheckedChanged;

            // exportBmpItem
            exportBmpItem.Text = "BMP";
            exportBmpItem.Click += barButtonItem_ExportBmp_ItemClick;

            // exportJpgItem
            exportJpgItem.Text = "JPG";
            exportJpgItem.Click += barButtonItem_ExportJpg_ItemClick;

            exportPdfItem.Text = "PDF";
            // PDF sits with BMP and JPG under the Export submenu built further down.
            exportPdfItem.Click += exportPdfItem_Click;

            // lengendItem
            lengendItem.CheckOnClick = true;
            lengendItem.Text = "Show Legend";
            lengendItem.CheckedChanged += barButtonItem_Legend_CheckedChanged;

            //zeroLevelItem
            zeroLevelItem.CheckOnClick = true;
            zeroLevelItem.Text = "Show Zero Level";
            // Zero level, zooming, rotated labels, guide lines and the log axis all cast the
            // diagram to XYDiagram and appear only in init's XY branch.
            zeroLevelItem.CheckedChanged += barButtonItem_ZeroLevel_CheckedChanged;

            // barChartItem
            barChartItem.CheckOnClick = true;
            barChartItem.Text = "Side-by-Side Bar Chart View";
            // This item is added only when the series template uses a stacked bar view.
            barChartItem.CheckedChanged += barChartType_CheckChanged;

            // overLappingItem
            overLappingItem.CheckOnClick = true;
            overLappingItem.Text = "Resolve Overlapping";
            overLappingItem.CheckedChanged += barButtonItem_OverLapping_CheckedChanged;

            // zoomingXItem
            zoomingXItem.CheckOnClick = true;
            zoomingXItem.Text = "Zooming Axis-X";
            zoomingXItem.CheckedChanged += barButtonItem_X_Zooming_CheckedChanged;

            // zoomingYItem
            zoomingYItem.CheckOnClick = true;
            zoomingYItem.Text = "Zooming Axis-Y";
            zoomingYItem.CheckedChanged += barButtonItem_Y_Zooming_CheckedChanged;

            // verticalXaxisLabelItem
            verticalXaxisLabelItem.CheckOnClick = true;
            verticalXaxisLabelItem.Text = "Rotate Axis Labels";
            verticalXaxisLabelItem.CheckedChanged += barButtonItem_VerticalXaxisLabel_CheckedChanged;

            // guideLineAutomatic
            guideLineAutomatic.CheckOnClick = false;
            guideLineAutomatic.Text = "Automatic";
            // The three guide-line items are plain commands with CheckOnClick off; each click
            // adjusts the Y axis minor grid lines rather than toggling a state.
            guideLineAutomatic.Click += barButtonItem_guideLineAutomatic_ItemClick;

            // guideLineIncrease
            guideLineIncrease.CheckOnClick = false;
            guideLineIncrease.Text = "Increase";
            guideLineIncrease.Click += barButtonItem_guideLineIncrease_ItemClick;

            // guideLineDecrease
            guideLineDecrease.CheckOnClick = false;
            guideLineDecrease.Text = "Decrease";
            guideLineDecrease.Click += barButtonItem_guideLineDecrease_ItemClick;

            // guideLine
            guideLine.CheckOnClick = false;
            guideLine.Text = "Guide Line";
            // Automatic, Increase and Decrease form the Guide Line submenu in that order.
            guideLine.DropDownItems.AddRange(new ToolStripItem[] { guideLineAutomatic, guideLineIncrease, guideLineDecrease });

            // exportItem
            exportItem.Text = "Export";
            exportItem.Image = Lorleno.Common.Component.Properties.Resources.export;
            // Export groups the three file formats; copy and print preview are separate top-level
            // items.
            exportItem.DropDownItems.AddRange(new ToolStripItem[] { exportBmpItem, exportJpgItem, exportPdfItem });

            // hatchItem
            hatchItem.Text = "Hatch Fill";
            hatchItem.CheckOnClick = true;
            hatchItem.CheckedChanged += hatchItem_CheckedChanged;

            // copyToClipboardItem
            copyToClipboardItem.Text = "Copy to Clipboard";
            copyToClipboardItem.Image = Lorleno.Common.Component.Properties.Resources.btnCopy;
            copyToClipboardItem.Click += copyToClipboardItem_Click;

            // printPreviewItem
            printPreviewItem.Text = "Print Preview";
            printPreviewItem.Image = Lorleno.Common.Component.Properties.Resources.printPreview;
            printPreviewItem.Click += printPreviewItem_Click;

            // chart
            chart.ContextMenuStrip = contextMenuStrip;
            // Bound data changes can rebuild the series, which would lose hatch settings, so
            // checkHatch runs again after each change.
            _chart.BoundDataChanged += chart_BoundDataChanged;
            // Every axis label passes through chartControl_CustomDrawAxisLabel, which rewrites
            // large numbers in millions.
            _chart.CustomDrawAxisLabel += chartControl_CustomDrawAxisLabel;
        }

        /// <summary>
        /// 柱状图的显示方式切换
        /// </summary>
        private void barChartType_CheckChanged(object sender, EventArgs e)
        {
            // Only the series template's view changes, so series generated from the template
            // follow it: checked gives side-by-side bars, unchecked restores stacking.
            if (barChartItem.Checked) _chart.SeriesTemplate.ChangeView(ViewType.Bar);
            else _chart.SeriesTemplate.ChangeView(ViewType.StackedBar);
        }

        /// <summary>
        /// 初始化右键菜单对应的图表右键菜单
        /// </summary>
        internal void init()
        {
            // Clearing first lets init run again without doubling the items; the same item
            // instances are re-added, while the separators are created fresh each time.
            contextMenuStrip.Items.Clear();
            contextMenuStrip.Items.AddRange(new ToolStripItem[] { labelItem, lengendItem, overLappingItem, paletteItem });

            // CheckedChanged fires only when the state actually changes, so if labelItem is
            // already checked this line does not reapply label visibility to the chart.
            labelItem.Checked = true;
            // Only an explicit False counts as hidden, so a legend left at Default starts with its
            // item checked.
            lengendItem.Checked = !(_chart.Legend.Visibility == DefaultBoolean.False);
            if (_chart.SeriesTemplate != null && _chart.SeriesTemplate.View != null && _chart.SeriesTemplate.View is PieSeriesView)
            {
                // Pie labels start without overlap resolution and sit inside the slices; this call
                // bypasses overLappingItem, so that item keeps whatever check it already had.
                overLappingCheck(false);
                contextMenuStrip.Items.AddRange(new ToolStripItem[] { labelmultiviewItem});
                // Checking Percentage runs its handler, which sets the {VP:P0} pattern and
                // unchecks Absolute.
                labelpercentageItem.Checked = true;
            }
            else
            {
                // Non-pie charts start with overlap resolution on, applied through the item's
                // handler.
                overLappingItem.Checked = true;
            }
            
            // A chart whose grandparent control is named BudgetDistributionPage also starts with
            // percentage labels, whatever its view; reading Parent.Parent requires the chart to
            // sit two container levels deep when init runs.
            if(_chart.Parent.Parent.Name == "BudgetDistributionPage")
            {
                labelpercentageItem.Checked = true;
            }

            // The chart's current palette is kept when it is offered; otherwise the first listed
            // palette is selected, and the selection handler writes it to the chart, changing the
            // palette.
            if (paletteComboBox.Items.Count > 0)
            {
                string paletteName = _chart.PaletteName;
                if (paletteComboBox.Items.Contains(paletteName))
                {
                    paletteComboBox.SelectedItem = paletteName;
                }
                else
                {
                    paletteComboBox.SelectedItem = paletteComboBox.Items[0];
                }
            }

            // These items all cast the diagram to XYDiagram in their handlers, so they are offered
            // only when the diagram really is one.
            if (_chart.Diagram != null && _chart.Diagram is XYDiagram)
            {
                contextMenuStrip.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), zeroLevelItem, axisItem, verticalXaxisLabelItem, zoomingXItem, zoomingYItem, guideLine, logItem });
                zeroLevelItem.Checked = true;
                axisItem.Checked = true;
                verticalXaxisLabelItem.Checked = false;
                zoomingXItem.Checked = false;
                zoomingYItem.Checked = false;
                // Selecting Disable runs logComboBox_SelectedIndexChanged and turns the
                // logarithmic Y axis off; the handler's XYDiagram cast matches the type checked
                // just above.
                logComboBox.SelectedItem = VALUE_DISABLE;
            }

            // Hatch fill is offered only when the template view is a BarSeriesView, the same type
            // checkHatch looks for on each series.
            if (_chart.SeriesTemplate != null && _chart.SeriesTemplate.View != null && _chart.SeriesTemplate.View is BarSeriesView)
            {
                contextMenuStrip.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), hatchItem });
            }
            // The side-by-side toggle appears only while the template view is a
            // StackedBarSeriesView.
            if (_chart.SeriesTemplate != null && _chart.SeriesTemplate.View != null && _chart.SeriesTemplate.View is StackedBarSeriesView)
            {
                contextMenuStrip.Items.AddRange(new ToolStripItem[] { barChartItem });
            }
            // Export, copy and print preview are appended last, for every chart type.
            contextMenuStrip.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), exportItem, copyToClipboardItem, printPreviewItem });
        }

        /// <summary>
        /// 获取或设置显示标签菜单的选中状态
        /// </summary>
        public bool CheckLabelItem
        {
            get { return labelItem.Checked; }
            // Setting a new value raises labelItem_CheckedChanged, so the chart's labels change
            // along with the check.
            set { labelItem.Checked = value; }
        }

        /// <summary>
        /// 获取或设置显示X/Y轴坐标菜单的选中状态
        /// </summary>
        public bool CheckAxisItem
        {
            get { return axisItem.Checked; }
            // A new value runs the axis handler, which casts Diagram to XYDiagram, so this
            // property needs a chart with an XY diagram.
            set { axisItem.Checked = value; }
        }

        /// <summary>
        /// 获取或设置显示图例菜单的选中状态
        /// </summary>
        public bool CheckLengendItem
        {
            get { return lengendItem.Checked; }
            // A new value runs the legend handler, which sets Legend.Visible to match.
            set { lengendItem.Checked = value; }
        }

        /// <summary>
        /// 获取或设置显示Y轴与零点对齐菜单的选中状态
        /// </summary>
        public bool CheckZeroLevelItem
        {
            get { return zeroLevelItem.Checked; }
            // Like the axis property, a change runs a handler that needs an XYDiagram.
            set { zeroLevelItem.Checked = value; }
        }

        /// <summary>
        /// 获取或设置显示避免标签重叠菜单的选中状态
        /// </summary>
        public bool CheckOverLappingItem
        {
            get { return overLappingItem.Checked; }
            // A change reapplies overlap handling to every series and to the template.
            set { overLappingItem.Checked = value; }
        }

        /// <summary>
        /// 获取或设置显示X轴缩放菜单的选中状态
        /// </summary>
        public bool CheckZoomingXItem
        {
            get { return zoomingXItem.Checked; }
            // A change turns X zooming and scrolling on or off together and needs an XYDiagram.
            set { zoomingXItem.Checked = value; }
        }

        /// <summary>
        /// 获取或设置Y轴缩放菜单的选中状态
        /// </summary>
        public bool CheckZoomingYItem
        {
            get { return zoomingYItem.Checked; }
            // A change turns Y zooming and scrolling on or off together and needs an XYDiagram.
            set { zoomingYItem.Checked = value; }
        }

        /// <summary>
        /// 获取或设置填充图案的选中状态
        /// </summary>
        public bool CheckHatchItem
        {
            get { return hatchItem.Checked; }
            // A change runs checkHatch, which hatches or clears the fill of every bar series.
            set { hatchItem.Checked = value; }
        }

        /// <summary>
        /// 获取或设置垂直显示X轴坐标标题的选中状态
        /// </summary>
        public bool CheckVerticalXaxisLabelItem
        {
            get { return verticalXaxisLabelItem.Checked; }
            // A change sets the X label angle to 90 or 0 degrees and needs an XYDiagram.
            set { verticalXaxisLabelItem.Checked = value; }
        }

        /// <summary>
        /// 获取或设置Y轴以基于为基础的对数设置值，其中有：
        /// VALUE_DISABLE
        /// VALUE_BASE2
        /// VALUE_BASE4
        /// VALUE_BASE8
        /// </summary>
        public string LogarithmicItem
        {
            get { return logComboBox.SelectedItem as string; }
            // A changed selection runs logComboBox_SelectedIndexChanged, and that handler alters
            // the Y axis only for the four VALUE_ constants.
            set { logComboBox.SelectedItem = value; }
        }

        /// <summary>
        /// 获取或设置图表调色板的值
        /// </summary>
        public string PaletteItem
        {
            get { return paletteComboBox.SelectedItem as string; }
            set
            {
                // Names that are not in the list are ignored and the current palette stays; a
                // listed name reaches the chart through paletteComboBox_SelectedIndexChanged.
                if (paletteComboBox.Items.Contains(value)) paletteComboBox.SelectedItem = value;
            }
        }

        /// <summary>
        /// 图表显示标签的选中状态事件
        /// </summary>
        private void labelItem_CheckedChanged(object sender, EventArgs e)
        {
            // The check maps to an explicit True or False, never Default, so the setting does not
            // fall back to the chart's own default.
            var visibility = labelItem.Checked ? DefaultBoolean.True : DefaultBoolean.False;
            foreach (Series series in _chart.Series)
            {
                series.LabelsVisibility = visibility;
            }
            // The template is updated too, so series generated later share the same visibility.
            _chart.SeriesTemplate.LabelsVisibility = visibility;
        }

        /// <summary>
        /// Labels show each point's share of the whole; the absolute item is unchecked.
        /// </summary>
        private void labelItemPercentage_CheckedChanged(object sender, EventArgs e)
        {
            // Only the item that becomes checked acts; when the other handler unchecks this item,
            // the early return stops a second pattern change. Clicking the checked item leaves
            // neither item checked and keeps the current pattern.
            if (!labelpercentageItem.Checked) return;
            labelabsoluteItem.Checked = false;
            // {VP:P0} shows each point's percent value rounded to a whole number, so a share of
            // 0.256 appears as about 26 percent.
            setLabelTextPattern("{VP:P0}");
        }

        /// <summary>
        /// Labels show each point's value; the percentage item is unchecked.
        /// </summary>
        private void labelItemAbsolute_CheckedChanged(object sender, EventArgs e)
        {
            if (!labelabsoluteItem.Checked) return;
            labelpercentageItem.Checked = false;
            // {V} shows the point's own value with no percent scaling.
            setLabelTextPattern("{V}");
        }

        /// <summary>
        /// Writes the pattern to every existing series and then to the template, so series created
        /// from the template later use the same text.
        /// </summary>
        private void setLabelTextPattern(string pattern)
        {
            foreach (Series series in _chart.Series)
            {
                series.Label.TextPattern = pattern;
            }
            _chart.SeriesTemplate.Label.TextPattern = pattern;
        }

        /// <summary>
        /// Shows or hides both axes of the XY diagram.
        /// </summary>
        private void barButtonItem_Axis_CheckedChanged(object sender, EventArgs e)
        {
            // The cast requires an XYDiagram; both axes always share one visibility value.
            XYDiagram diagram = (XYDiagram)_chart.Diagram;
            var visibility = axisItem.Checked ? DefaultBoolean.True : DefaultBoolean.False;
            diagram.AxisX.Visibility = visibility;
            diagram.AxisY.Visibility = visibility;
        }

        /// <summary>
        /// 图表显示列表控件为对数改变事件
        /// </summary>
        private void logComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            XYDiagram diagram = (XYDiagram)_chart.Diagram;
            var selectType = (string)logComboBox.SelectedItem;
            // Each base choice sets the Logarithmic flag and the base together, while Disable only
            // clears the flag; an empty or unknown selection leaves the axis as it was.
            if (selectType == VALUE_DISABLE)
            {
                diagram.AxisY.Logarithmic = false;
            }
            else if (selectType == VALUE_BASE2)
            {
                diagram.AxisY.Logarithmic = true;
                diagram.AxisY.LogarithmicBase = 2;
            }
            else if (selectType == VALUE_BASE4)
            {
                diagram.AxisY.Logarithmic = true;
                diagram.AxisY.LogarithmicBase = 4;
            }
            else if (selectType == VALUE_BASE8)
            {
                diagram.AxisY.Logarithmic = true;
                diagram.AxisY.LogarithmicBase = 8;
            }
        }

        /// <summary>
        /// 图表调色板改变选中时间
        /// </summary>
        private void paletteComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected name goes straight to PaletteName; only names that passed the
            // repository check in the constructor can be selected here.
            var palette = paletteComboBox.SelectedItem.ToString();
            _chart.PaletteName = palette;
        }

        /// <summary>
        /// 生成bmp图片文件点击事件
        /// </summary>
        private void barButtonItem_ExportBmp_ItemClick(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = "New BMP";
                saveFileDialog.Filter = "BMP Files|*.bmp";
                // Cancelling the dialog ends the click with nothing written.
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

                string fileName = saveFileDialog.FileName;
                // The chart is rendered to the chosen path as a bitmap file before the path is
                // passed on.
                _chart.ExportToImage(fileName, ImageFormat.Bmp);
                MenuForGridView.PopupBeforeOpen(fileName);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                // Errors raised through reflection arrive wrapped, so the inner exception's
                // message is shown instead of the wrapper's.
                GlobalMessageBox.Show(ex.InnerException.Message);
            }
            catch (Exception ex)
            {
                // Any other failure, such as a write error, is shown as a message rather than left
                // unhandled.
                GlobalMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 生成jpg图片文件点击事件
        /// </summary>
        private void barButtonItem_ExportJpg_ItemClick(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = "New JPG";
                saveFileDialog.Filter = "JPG Files|*.jpg";
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

                string fileName = saveFileDialog.FileName;
                // Same flow as the BMP export, with JPEG encoding and a .jpg filter.
                _chart.ExportToImage(fileName, ImageFormat.Jpeg);
                MenuForGridView.PopupBeforeOpen(fileName);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                GlobalMessageBox.Show(ex.InnerException.Message);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 导出为PDF文档
        /// </summary>
        private void exportPdfItem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.FileName = "New PDF";
                saveFileDialog.Filter = "PDF Files|*.pdf";
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

                string fileName = saveFileDialog.FileName;
                // Both printing objects are disposed when the block ends, before the file path is
                // handed on.
                using (PrintingSystem printingSystem1 = new PrintingSystem())
                using (PrintableComponentLink link1 = new PrintableComponentLink(printingSystem1))
                {
                    // Stretch mode is set on the chart itself and stays after the export, so later
                    // printing from this chart uses it too.
                    _chart.OptionsPrint.SizeMode = PrintSizeMode.Stretch;
                    link1.Component = _chart;

                    link1.Landscape = true;
                    // The document must be built from the linked chart before the printing system
                    // can export it to PDF, in landscape as set above.
                    link1.CreateDocument();
                    link1.PrintingSystem.ExportToPdf(fileName);
                }
                MenuForGridView.PopupBeforeOpen(fileName);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                GlobalMessageBox.Show(ex.InnerException.Message);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 图表指导线自动定义模式
        /// </summary>
        private void barButtonItem_guideLineAutomatic_ItemClick(object sender, EventArgs e)
        {
            // Automatic hides the minor grid lines and resets their count to 1, undoing any
            // Increase or Decrease steps.
            XYDiagram diagram = (XYDiagram)_chart.Diagram;
            diagram.AxisY.GridLines.MinorVisible = false;
            diagram.AxisY.MinorCount = 1;
        }

        /// <summary>
        /// 图表指导线增加指导线间距
        /// </summary>
        private void barButtonItem_guideLineIncrease_ItemClick(object sender, EventArgs e)
        {
            XYDiagram diagram = (XYDiagram)_chart.Diagram;
            diagram.AxisY.GridLines.MinorVisible = true;
            // The count grows by 2 only while it is at most 97, so 99 is the largest value
            // reached; from 1 the steps run 3, 5, 7 and so on.
            if (diagram.AxisY.MinorCount <= 97) diagram.AxisY.MinorCount += 2;
        }

        /// <summary>
        /// 图表指导线减少指导线间距
        /// </summary>
        private void barButtonItem_guideLineDecrease_ItemClick(object sender, EventArgs e)
        {
            XYDiagram diagram = (XYDiagram)_chart.Diagram;
            diagram.AxisY.GridLines.MinorVisible = true;
            // The count shrinks by 2 but not below 1: 3 becomes 1, while 2 or 1 stay as they are.
            // Both Increase and Decrease show the minor lines even when the count does not change.
            if (diagram.AxisY.MinorCount >= 3) diagram.AxisY.MinorCount -= 2;
        }

        /// <summary>
        /// 图表显示图例菜单改变事件
        /// </summary>
        private void barButtonItem_Legend_CheckedChanged(object sender, EventArgs e)
        {
            // This sets Visible directly, while init read Visibility to decide the starting check.
            _chart.Legend.Visible = this.lengendItem.Checked;
        }

        /// <summary>
        /// 图表Y轴是否与零点对齐事件
        /// </summary>
        private void barButtonItem_ZeroLevel_CheckedChanged(object sender, EventArgs e)
        {
            XYDiagram diagram = (XYDiagram)_chart.Diagram;
            // When checked, the Y axis range always includes zero, even if every value is far from
            // it.
            diagram.AxisY.WholeRange.AlwaysShowZeroLevel = this.zeroLevelItem.Checked;
        }

        /// <summary>
        /// 图表设置Label是否避免重叠事件
        /// </summary>
        private void barButtonItem_OverLapping_CheckedChanged(object sender, EventArgs e)
        {
            // The same routine serves init's pie branch, which calls it with false without
            // touching the item.
            overLappingCheck(overLappingItem.Checked);
        }

        /// <summary>
        /// 图表设置Label是否避免重叠的改变
        /// </summary>
        private void overLappingCheck(bool isEnable)
        {
            // Existing series and the template are both updated, so generated series inherit the
            // setting.
            foreach (Series series in _chart.Series)
            {
                overlappingChange(series, isEnable);
            }
            overlappingChange(_chart.SeriesTemplate, isEnable);
        }

        /// <summary>
        /// 图表是否可以X轴缩放菜单选中状态改变事件
        /// </summary>
        private void barButtonItem_X_Zooming_CheckedChanged(object sender, EventArgs e)
        {
            XYDiagram diagram = (XYDiagram)_chart.Diagram;
            // The chained assignment gives X zooming and X scrolling the same value, so one check
            // turns both on or off.
            diagram.EnableAxisXZooming = diagram.EnableAxisXScrolling = zoomingXItem.Checked;
        }

        /// <summary>
        /// 图表是否可以Y轴缩放菜单选中状态改变事件
        /// </summary>
        private void barButtonItem_Y_Zooming_CheckedChanged(object sender, EventArgs e)
        {
            XYDiagram diagram = (XYDiagram)_chart.Diagram;
            // Same pairing as the X item, applied to the Y axis.
            diagram.EnableAxisYZooming = diagram.EnableAxisYScrolling = zoomingYItem.Checked;
        }

        /// <summary>
        /// 图表是否垂直显示X轴坐标标题菜单选中状态改变事件
        /// </summary>
        private void barButtonItem_VerticalXaxisLabel_CheckedChanged(object sender, EventArgs e)
        {
            XYDiagram diagram = (XYDiagram)_chart.Diagram;
            // Checked turns X axis labels to 90 degrees; unchecked returns them to 0, which is
            // horizontal.
            diagram.AxisX.Label.Angle = verticalXaxisLabelItem.Checked ? 90 : 0;
        }

        /// <summary>
        /// 图表是否使用填充图案绘制柱状图菜单选中状态改变事件
        /// </summary>
        private void hatchItem_CheckedChanged(object sender, EventArgs e)
        {
            // The same routine also runs after each bound data change, so the fill follows the
            // check after rebinding.
            checkHatch();
        }

        /// <summary>
        /// 图表使用填充图案绘制柱状图
        /// </summary>
        private void checkHatch()
        {
            // Fifteen patterns are handed out in series order and reused from the start once all
            // have been used.
            HatchStyle[] hatchStyles = new HatchStyle[] { HatchStyle.Horizontal, HatchStyle.DiagonalBrick,
                HatchStyle.Wave, HatchStyle.NarrowVertical, HatchStyle.WideDownwardDiagonal, HatchStyle.Cross,
                HatchStyle.Percent10, HatchStyle.SolidDiamond, HatchStyle.ForwardDiagonal, HatchStyle.Trellis,
                HatchStyle.Percent30, HatchStyle.DiagonalCross, HatchStyle.Divot, HatchStyle.DashedVertical,
                HatchStyle.Percent80 };
            // sIndex advances only for bar series, so other series in between use up no pattern; a
            // bar, line, bar sequence gets Horizontal and then DiagonalBrick.
            int sIndex = 0;
            foreach (SeriesBase series in _chart.Series)
            {
                if (hatchItem.Checked)
                {
                    if (series.View is BarSeriesView)
                    {
                        ((BarSeriesView)series.View).FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
                        ((HatchFillOptions)((BarSeriesView)series.View).FillStyle.Options).HatchStyle = hatchStyles[sIndex];
                        // The HatchFillOptions cast relies on Options holding hatch options once
                        // FillMode has been set to Hatch on the line before.
                        sIndex++;
                        // Wraps after the last pattern: the sixteenth bar series gets Horizontal
                        // again.
                        if (sIndex >= hatchStyles.Length) sIndex = 0;
                    }
                }
                else
                {
                    // Unchecked clears the fill mode of every bar series to Empty rather than
                    // restoring any earlier fill.
                    if (series.View is BarSeriesView)
                    {
                        ((BarSeriesView)series.View).FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        private void printPreviewItem_Click(object sender, EventArgs e)
        {
            // When the chart reports printing as unavailable, a message is shown and no preview
            // opens.
            if (!_chart.IsPrintingAvailable)
            {
                GlobalMessageBox.Show("Printing preview function unavailable.");
                return;
            }

            // As in the PDF export, the Stretch size mode stays on the chart after the preview.
            _chart.OptionsPrint.SizeMode = PrintSizeMode.Stretch;
            _chart.ShowPrintPreview();
        }

        /// <summary>
        /// 图表在数据绑定时的调用
        /// </summary>
        private void chart_BoundDataChanged(object sender, EventArgs e)
        {
            // With the item unchecked this still runs and sets the fill of every bar series to
            // Empty.
            checkHatch();
        }

        /// <summary>
        /// 图表设置Label是否避免重叠的改变
        /// </summary>
        private void overlappingChange(SeriesBase series, bool isEnable)
        {
            // Enabling uses the default overlap handling and two-column pie labels; disabling
            // turns overlap handling off and puts pie labels inside the slices.
            if (isEnable)
            {
                series.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
                // Pie labels also get a placement; other label types only have their overlap mode
                // changed.
                if (series.Label is PieSeriesLabel)
                {
                    ((PieSeriesLabel)series.Label).Position = PieSeriesLabelPosition.TwoColumns;
                }
            }
            else
            {
                series.Label.ResolveOverlappingMode = ResolveOverlappingMode.None;
                if (series.Label is PieSeriesLabel)
                {
                    ((PieSeriesLabel)series.Label).Position = PieSeriesLabelPosition.Inside;
                }
            }
        }

        /// <summary>
        /// 把图表坐标轴十万以上数据以M为单位显示，如：1746843变为1.746843 M
        /// </summary>
        private void chartControl_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
        {
            // Both axes are handled; other axis types keep their text.
            AxisBase axis = e.Item.Axis;
            if (axis is AxisY || axis is AxisX)
            {
                double value = 0;
                // A double is used as it is; any other value is parsed from its string form, and
                // labels that do not parse, such as category names, keep their default text.
                if (e.Item.AxisValue is double)
                {
                    value = (double)e.Item.AxisValue;
                }
                else
                {
                    if (!double.TryParse(e.Item.AxisValue.ToString(), out value))
                        return;
                }
                // Values of 100000 and above are shown in millions: 1746843 becomes 1.746843 M and
                // 250000 becomes 0.25 M; smaller values, including every negative value, keep
                // their default text.
                if (value >= 100000)
                {
                    // The quotient is turned to text with default double formatting, so no
                    // rounding is applied.
                    e.Item.Text = (value / 1000000) + " M";
                }
            }
        }

        /// <summary>
        /// 拷贝图表至剪贴板
        /// </summary>
        private void copyToClipboardItem_Click(object sender, EventArgs e)
        {
            // The chart is rendered as a bitmap into memory, so no file is created for the copy.
            using (MemoryStream stream = new MemoryStream())
            {
                _chart.ExportToImage(stream, ImageFormat.Bmp);
                // A bitmap is built from the rendered bytes and placed on the clipboard while the
                // stream is still open.
                Clipboard.SetImage(new Bitmap(stream));
            }
        }
    }
}
