/*
 * A WinForms user control for choosing a min/max range on a DevExpress RangeControl. The range
 * control is driven by a CustomRangeClient, mirrored in two spin editors, and sits beside a name
 * label and an N/A check box bound to ICustomRangeControlDS. doLoadData builds the client from the
 * data store and sets the first selection. Thumb moves flow through rangeControlRate_RangeChanged
 * into the spin editors, DataStore.UpdateScores and CustomRangeChanged subscribers, while spin
 * editor edits flow back through the client's ResetRange. A custom-drawn tooltip shows the current
 * range plus a legend built from the data store's label lists and widths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.MyPredictor.Component.Properties;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Binding = System.Windows.Forms.Binding;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid
{
    public class CustomRangeControl : BaseUserControl
    {
        
        /// <summary>
        /// One brush per legend row, matched by index to ScoreLabels, DMLabels and SPLabels in
        /// toolTipController1_CustomDraw, so each of those lists needs at least seven entries.
        /// </summary>
        Brush[] _legendColorBoxes;
        
        Font _colorlegendFont;
        
        Font _tooltipFont;
        
        Font _titleFont;
        
        StringFormat _legendStringFormat;

        /// <summary>
        /// Filled by getCustomRangeTooltipStr: the first pair holds the two range ends, the second
        /// the SP values looked up for them.
        /// </summary>
        const string TOOLTIP_TEXT = "[NS({0}-{1}), SP({2}%-{3}%)]";


        /// <summary>
        /// Backed by a private delegate so the control can check for subscribers; that check also
        /// sets the notify flag passed to DataStore.UpdateScores.
        /// </summary>
        public event EventHandler CustomRangeChanged
        {
            add { _customRangeChanged += value; }
            remove { _customRangeChanged -= value; }
        }

        private EventHandler _customRangeChanged;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private RangeControl rangeControlRate;
        private CheckEdit checkEditNA;
        private LayoutControlItem layoutControlItemCheckEdit;
        private LayoutControlItem layoutControlItemRange;
        private LabelControl labelControlName;
        private LayoutControlItem layoutControlItem1;
        private ToolTipController toolTipController1;
        private BindingSource bindingSourceMain;
        private SpinEdit MinDMSpinEdit;
        private LayoutControlItem layoutControlItem2;
        private SpinEdit MaxDMSpinEdit;
        private LayoutControlItem layoutControlItem3;
        

        /// <summary>
        /// Hard cast rather than "as", so section data of another type throws instead of giving
        /// null; every handler reading DataStore depends on the section data being set.
        /// </summary>
        private ICustomRangeControlDS DataStore
        {
            get
            {
                return (ICustomRangeControlDS) base.SectionData;
            }
        }

        public CustomRangeControl()
        {
            // Must run first, since every following line uses controls it creates.
            InitializeComponent();

            UtilView.SetToolTipControlDefaultStyle(toolTipController1);
            UtilView.FormatInteger(MinDMSpinEdit);
            UtilView.FormatInteger(MaxDMSpinEdit);

            //Events
            checkEditNA.CheckStateChanged += CheckEditNa_CheckStateChanged;
            toolTipController1.CustomDraw += toolTipController1_CustomDraw;
            toolTipController1.CalcSize += toolTipController1_CalcSize;

            _legendColorBoxes = new Brush[]
                                    {
                                        new SolidBrush(UtilView.Score0_Color),
                                        new SolidBrush(UtilView.Score1_Color),
                                        new SolidBrush(UtilView.Score2_Color),
                                        new SolidBrush(UtilView.Score3_Color),
                                        new SolidBrush(UtilView.Score4_Color),
                                        new SolidBrush(UtilView.Score5_Color),
                                        new SolidBrush(UtilView.ScoreEol_Color)
                                    };

            // Legend rows use the shared label font, the tooltip's top line is one point larger,
            // and the column headers use the bold title font.
            _colorlegendFont = UtilView.LabelTooltipFont;
            _tooltipFont = new Font(_colorlegendFont.FontFamily, _colorlegendFont.Size + 1);
            _titleFont = new Font(_colorlegendFont.FontFamily, _colorlegendFont.Size, FontStyle.Bold);
            _legendStringFormat = new StringFormat()
            {
                LineAlignment = StringAlignment.Center
            };
        }

        protected override void doLoadData()
        {
            base.doLoadData();

            // The client gets the measures, the end-of-condition rating, the trend and the
            // triggers; it owns the ruler bounds and the current min/max values read throughout
            // this control.
            var customRangeClient = new CustomRangeClient(DataStore.DeteriorationMeasures, DataStore.DegradationProfile.EofCondition.NativeRating, DataStore.DegradationProfile.DmTrend, DataStore.Triggers);
            rangeControlRate.Client = customRangeClient;
            // An UpThenDown trend shows the ruler right to left.
            rangeControlRate.RightToLeft = (DataStore.DegradationProfile.DmTrend == DeteriorationTrend.UpThenDown)
                                                        ? RightToLeft.Yes
                                                        : RightToLeft.No;
            // Subscribed before the first selection is applied, so any RangeChanged raised while
            // applying it already reaches the handler.
            customRangeClient.RangeChanged += rangeControlRate_RangeChanged;
            rangeControlRate.SelectedRange = customRangeClient.ResetRange(null);
            layoutControlItemCheckEdit.Visibility = DataStore.ScoreNaVisible ? LayoutVisibility.Always : LayoutVisibility.Never;

            // Runs last, after the client exists, so the label and the N/A box bind against the
            // loaded store.
            bindingSourceMain.LoadData(DataStore);
        }

        public void RefreshUI()
        {
            bindingSourceMain.RefreshUI();
        }

        public void UpdateRange()
        {
            // The data store is asked for its new range first, even if the client check below then
            // returns early.
            RangeControlRange range = DataStore.UpdateRanges();

            CustomRangeClient customRangeClient = rangeControlRate.Client as CustomRangeClient;
            if (customRangeClient == null)return;
            
            rangeControlRate.SelectedRange = customRangeClient.ResetRange(range);
            // The spin editors copy the client's values, so their change handlers find no
            // difference from the client and skip a second ResetRange.
            MinDMSpinEdit.EditValue = Convert.ToInt32(customRangeClient.MinValue);
            MaxDMSpinEdit.EditValue = Convert.ToInt32(customRangeClient.MaxValue);
            RefreshUI();
        }

        #region ToolTip
        /// <summary>
        /// Supplies tooltip content: name and description for the label, and the formatted range
        /// string for the range control.
        /// </summary>
        void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl.Equals(labelControlName))
            {
                e.Info = ToolTipHelper.CreateToolTip(ToolTipIconType.Information, DataStore.ToolTipInfo.Name, DataStore.ToolTipInfo.Description);
            }
            else if (e.SelectedControl.Equals(rangeControlRate))
            {


                if (rangeControlRate.Client == null)return;

                var client = rangeControlRate.Client as CustomRangeClient;
                if (client == null) return;
                var tooltip = getCustomRangeTooltipStr(client.MinValue, client.MaxValue);
                e.Info = ToolTipHelper.CreateToolTip(rangeControlRate, "", tooltip);
            }
        }

        void toolTipController1_CustomDraw(object sender, ToolTipControllerCustomDrawEventArgs e)
        {

            if (e.ShowInfo == null) return;
            // A hint with no selected control is drawn the same way as one on the range control.
            if (e.ShowInfo.SelectedControl == null || e.ShowInfo.SelectedControl.Equals(rangeControlRate))
            {
                int iconStartX = 20;
                int underIconStartY = 30;
                int colorLegendWidth = 15;
                int colorLegendHeight = 15;
                string tooltipText = e.ShowInfo.ToolTip;
                
                e.Cache.Paint.DrawImage(e.Cache.Graphics, Resources.Index_16x16, new Point(iconStartX, 6));
                e.Cache.DrawString(tooltipText, _tooltipFont, Brushes.Black, new Rectangle(40, 4, 300, 20),
                               _legendStringFormat);

                // The header "State:" cell spans the color box plus the label column, so the
                // headers line up with the rows. For example, LabelWidth 60 gives a width of
                // 60+15+4=79, and the NS header starts at x=20+79+4=103, the same x as
                // legendRectDm below.
                Rectangle labelRect = new Rectangle(iconStartX, underIconStartY, DataStore.LabelWidth + colorLegendWidth + 4, colorLegendHeight);
                Rectangle dmRect = new Rectangle(labelRect.X + labelRect.Width + 4, underIconStartY, DataStore.DMLabelWidth, colorLegendHeight);
                Rectangle spRect = new Rectangle(dmRect.X + dmRect.Width + 4, underIconStartY, DataStore.SPLabelWidth, colorLegendHeight);
                
                e.Cache.DrawString("State:", _titleFont, Brushes.DimGray, labelRect, _legendStringFormat); 
                e.Cache.DrawString("NS:", _titleFont, Brushes.DimGray, dmRect, _legendStringFormat);
                e.Cache.DrawString("SP:", _titleFont, Brushes.DimGray, spRect, _legendStringFormat);

                //Loop through every condition state and draw a corresponding color legend and its label
                int currentLegendY = labelRect.Bottom + 3;
                for (int i = 0; i < _legendColorBoxes.Length; i++)
                {
                    Rectangle legendRectColorBox = new Rectangle(iconStartX, currentLegendY, colorLegendWidth, colorLegendHeight);
                    Rectangle legendRectLabel = new Rectangle(iconStartX + legendRectColorBox.Width + 4, currentLegendY,
                                                              DataStore.LabelWidth, colorLegendHeight);

                    Rectangle legendRectDm = new Rectangle(legendRectLabel.X + legendRectLabel.Width + 4, currentLegendY, DataStore.DMLabelWidth, colorLegendHeight);
                    Rectangle legendRectSp = new Rectangle(legendRectDm.X + legendRectDm.Width + 4, currentLegendY, DataStore.SPLabelWidth, colorLegendHeight);
                    
                    e.Cache.FillRectangle(_legendColorBoxes[i], legendRectColorBox);
                    e.Cache.DrawString(DataStore.ScoreLabels[i], _colorlegendFont, Brushes.DimGray, legendRectLabel, _legendStringFormat);
                    e.Cache.DrawString(DataStore.DMLabels[i], _colorlegendFont, Brushes.DimGray, legendRectDm, _legendStringFormat);
                    e.Cache.DrawString(DataStore.SPLabels[i], _colorlegendFont, Brushes.DimGray, legendRectSp, _legendStringFormat);

                    currentLegendY = legendRectLabel.Bottom + 3;

                }
                // Marks the hint as fully drawn here, so the controller does not paint its own
                // content.
                e.Handled = true;
            } 
        }


        void toolTipController1_CalcSize(object sender, ToolTipControllerCalcSizeEventArgs e)
        {
            // Only the range control's hint gets the custom size.
            if (e.SelectedControl == null || !e.SelectedControl.Equals(rangeControlRate)) return;
            int width = 240;
            // Width is at least 240 and widens to the three columns plus 40 px of padding, e.g.
            // 100+80+80+40=300.
            int minContent = DataStore.LabelWidth + DataStore.DMLabelWidth + DataStore.SPLabelWidth + 40;
            if (minContent > width)
            {
                width = minContent;
            }
            e.Size = new Size(width, 180);
        }


        void rangeControlRate_RangeChanged(object sender, RangeControlRangeEventArgs range)
        {
            // Ignores a range missing either end; both ends are cast to int before use.
            if(range.Range == null || range.Range.Minimum == null || range.Range.Maximum == null) return;
            var minDm = Convert.ToInt32(range.Range.Minimum);
            var maxDm = Convert.ToInt32(range.Range.Maximum);

            MinDMSpinEdit.EditValue = minDm;
            MaxDMSpinEdit.EditValue = maxDm;
            
            
            bool notify = _customRangeChanged != null;
            // The data store is told whether anyone listens, then listeners get the original
            // sender and range arguments.
            DataStore.UpdateScores(minDm, maxDm, notify);
            if (notify)
            {
                _customRangeChanged.Invoke(sender, range);
            }
        }

        void CheckEditNa_CheckStateChanged(object sender, EventArgs eventArgs)
        {
            // Commits the check box's TriggerState value into the bound ScoreNA before listeners
            // are notified, so they read the new state.
            bindingSourceMain.EndEdit();
            if (_customRangeChanged != null)
            {
                _customRangeChanged.Invoke(sender, eventArgs);
            }
        }

        void GotFocused(object sender, EventArgs e)
        {
            // Highlights the whole layout on Enter; Unfocus restores white and is called from
            // outside.
            layoutControl1.Root.AppearanceGroup.BackColor = Color.FromArgb(230, 242, 251);
        }

        public void Unfocus()
        {
            layoutControl1.Root.AppearanceGroup.BackColor = Color.White;
        }

        void customRangeLayout_Click(object sender, EventArgs e)
        {
            FocusDefault();
        }

        public void FocusDefault()
        {
            layoutControl1.Select();
        }

        /// <summary>
        /// While the left button drags a thumb, shows a live hint with the value under the cursor
        /// in place of that thumb's end. The cursor x is shifted by the handler's non-public Delta,
        /// read by reflection through the "Handler" and "Delta" properties, before Point2Value
        /// converts it.
        /// </summary>
        public void rangeControlRate_MouseMove(object sender, MouseEventArgs e)
        {
            RangeControlViewInfo rangeControlInfo = this.rangeControlRate.GetViewInfo() as RangeControlViewInfo;
            if (rangeControlInfo == null) return;
            
            if (e.Button == MouseButtons.Left)
            {
                //Get internal value
                PropertyInfo pInfo = typeof (RangeControl).GetProperty("Handler", BindingFlags.NonPublic | BindingFlags.Instance);
                if (pInfo == null) return;
                var handler = pInfo.GetValue(this.rangeControlRate, null) as RangeControlHandler;
                
                pInfo = handler.GetType().GetProperty("Delta", BindingFlags.NonPublic | BindingFlags.Instance);
                int delta = Convert.ToInt32(pInfo.GetValue(handler, null));

                Point location = new Point(e.X - delta, e.Y);
                var pos = rangeControlInfo.Point2Value(location);
                if (rangeControlInfo.PressedInfo == null || rangeControlInfo.PressedInfo.HitTest == RangeControlHitTest.None)
                {
                    toolTipController1.HideHint();
                }
                else
                {
                    CustomRangeClient client = rangeControlRate.Client as CustomRangeClient;
                    if (client == null) return;

                    int min = client.MinValue;
                    int max = client.MaxValue;

                    // The position is scaled by the ruler length and offset by Start: pos 0.25,
                    // RulerLength 40 and Start 10 give 20. Values outside Start..End produce no
                    // hint.
                    int value = (int)(pos * client.RulerLength) + client.Start;
                    if (value < client.Start || value > client.End) return;
                    
                    // Only the pressed thumb's end is replaced; the other keeps the client's
                    // current value.
                    if (rangeControlInfo.PressedInfo.HitTest == RangeControlHitTest.MinRangeThumb) min = value;
                    else if(rangeControlInfo.PressedInfo.HitTest == RangeControlHitTest.MaxRangeThumb) max = value;

                    string toolTipText = getCustomRangeTooltipStr(min, max);
                    toolTipController1.ShowHint(toolTipText, Cursor.Position);
                }
            }
        }

        /// <summary>
        /// Orders the output so the end with the larger SP value comes first. For example, min 2
        /// with SP 30 and max 8 with SP 70 gives "[NS(8-2), SP(70%-30%)]".
        /// </summary>
        private string getCustomRangeTooltipStr(int minDM, int maxDM)
        {
            var spMin = DataStore.GetSpValue(minDM);
            var spMax = DataStore.GetSpValue(maxDM);


            if (Convert.ToDouble(spMin) < Convert.ToDouble(spMax))
            {
                return string.Format(TOOLTIP_TEXT, maxDM, minDM, spMax, spMin);
            }
            return string.Format(TOOLTIP_TEXT, minDM, maxDM, spMin, spMax);
        }



        #endregion



        private void MaxDmSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            
            // Reads the other spin editor's value as a boxed decimal, which is the type the
            // designer gives it.
            int minDmvalue = (int)(decimal)MinDMSpinEdit.EditValue;
            int maxDmVal = 0;
            var spinner = sender as SpinEdit;
            if(spinner == null)return;

            if (!int.TryParse(spinner.Value.ToString(), out maxDmVal))
            {
                spinner.EditValue = DataStore.SpinnerMax;
                return;
            }

            var client = rangeControlRate.Client as CustomRangeClient;
            if(client == null) return;

            // Compared against the client's min, not the min spin editor's value; on rejection the
            // editor is reset to the data store's SpinnerMax.
            if (maxDmVal < client.MinValue)
            {
                XtraMessageBox.Show("Max value cannot be less than Min value");
                spinner.EditValue = DataStore.SpinnerMax;
                return;
            }
            // Resets the range only when the value differs from the client's max, so values copied
            // in from the client change nothing.
            if(client.MaxValue != maxDmVal)
            {
                rangeControlRate.SelectedRange = client.ResetRange(new RangeControlRange(minDmvalue, maxDmVal));
                RefreshUI();
            }
            
        }

        private void MinDmSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            int minDmvalue = 0;
            int maxDmValue = (int)(decimal)MaxDMSpinEdit.EditValue;
            var spinner = sender as SpinEdit;
            if (spinner == null) return;

            if (!int.TryParse(spinner.Value.ToString(), out minDmvalue))
            {
                spinner.EditValue = DataStore.SpinnerMin;
                return;
            }

            var client = rangeControlRate.Client as CustomRangeClient;
            if (client == null) return;
            // Mirrors the max handler: a min above the client's max is rejected and reset to
            // SpinnerMin, and equal values skip ResetRange.
            if (minDmvalue > client.MaxValue)
            {
                spinner.EditValue = DataStore.SpinnerMin;
                XtraMessageBox.Show("Min value cannot be greater than max value");
                return;
            }
            if (client.MinValue != minDmvalue)
            {
                rangeControlRate.SelectedRange = client.ResetRange(new RangeControlRange(minDmvalue, maxDmValue));
                RefreshUI();
            } 
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds the binding source and the tooltip
            // controller.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout, left to right: name label, N/A check box, min spin editor, max spin
        /// editor captioned " - ", then the range control. The label's Text is bound to ServiceName
        /// and the check box's EditValue to ScoreNA.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.layoutControl1 = new LayoutControl();
            this.MinDMSpinEdit = new SpinEdit();
            this.labelControlName = new LabelControl();
            this.bindingSourceMain = new BindingSource(this.components);
            this.toolTipController1 = new ToolTipController(this.components);
            this.rangeControlRate = new RangeControl();
            this.checkEditNA = new CheckEdit();
            this.MaxDMSpinEdit = new SpinEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItemCheckEdit = new LayoutControlItem();
            this.layoutControlItemRange = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.MinDMSpinEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.bindingSourceMain)).BeginInit();
            ((ISupportInitialize)(this.rangeControlRate)).BeginInit();
            ((ISupportInitialize)(this.checkEditNA.Properties)).BeginInit();
            ((ISupportInitialize)(this.MaxDMSpinEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemCheckEdit)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemRange)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.MinDMSpinEdit);
            this.layoutControl1.Controls.Add(this.labelControlName);
            this.layoutControl1.Controls.Add(this.rangeControlRate);
            this.layoutControl1.Controls.Add(this.checkEditNA);
            this.layoutControl1.Controls.Add(this.MaxDMSpinEdit);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(2, 2);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(51, 125, 250, 350);
            this.layoutControl1.Padding = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(369, 32);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.layoutControl1.ToolTipController = this.toolTipController1;
            this.layoutControl1.Click += new EventHandler(this.customRangeLayout_Click);
            this.layoutControl1.Enter += new EventHandler(this.GotFocused);
            // 
            // MinDMSpinEdit
            // 
            this.MinDMSpinEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.MinDMSpinEdit.Location = new Point(194, 2);
            this.MinDMSpinEdit.Name = "MinDMSpinEdit";
            this.MinDMSpinEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.MinDMSpinEdit.Size = new Size(50, 20);
            this.MinDMSpinEdit.StyleController = this.layoutControl1;
            this.MinDMSpinEdit.TabIndex = 8;
            this.MinDMSpinEdit.EditValueChanged += new EventHandler(this.MinDmSpinEdit_EditValueChanged);
            // 
            // labelControlName
            // 
            this.labelControlName.AutoEllipsis = true;
            this.labelControlName.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControlName.DataBindings.Add(new Binding("Text", this.bindingSourceMain, "ServiceName", true));
            this.labelControlName.Location = new Point(2, 2);
            this.labelControlName.MinimumSize = new Size(100, 20);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new Size(116, 20);
            this.labelControlName.StyleController = this.layoutControl1;
            this.labelControlName.TabIndex = 7;
            this.labelControlName.Text = "service name";
            this.labelControlName.ToolTipController = this.toolTipController1;
            this.labelControlName.Click += new EventHandler(this.customRangeLayout_Click);
            // 
            // bindingSourceMain
            // 
            this.bindingSourceMain.DataSource = typeof(ICustomRangeControlDS);
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // rangeControlRate
            // 
            this.rangeControlRate.Appearance.BackColor = Color.WhiteSmoke;
            this.rangeControlRate.Appearance.Font = new Font("Tahoma", 7.5F);
            this.rangeControlRate.Appearance.Options.UseBackColor = true;
            this.rangeControlRate.Appearance.Options.UseFont = true;
            this.rangeControlRate.Location = new Point(325, 2);
            this.rangeControlRate.Margin = new System.Windows.Forms.Padding(0);
            this.rangeControlRate.MinimumSize = new Size(300, 40);
            this.rangeControlRate.Name = "rangeControlRate";
            this.rangeControlRate.ShowZoomScrollBar = false;
            this.rangeControlRate.Size = new Size(300, 40);
            this.rangeControlRate.StyleController = this.layoutControl1;
            this.rangeControlRate.TabIndex = 6;
            this.rangeControlRate.Text = "rangeControl1";
            this.rangeControlRate.ToolTipController = this.toolTipController1;
            this.rangeControlRate.MouseMove += new MouseEventHandler(this.rangeControlRate_MouseMove);
            // 
            // checkEditNA
            // 
            this.checkEditNA.DataBindings.Add(new Binding("EditValue", this.bindingSourceMain, "ScoreNA", true));
            this.checkEditNA.Location = new Point(122, 2);
            this.checkEditNA.MaximumSize = new Size(40, 19);
            this.checkEditNA.Name = "checkEditNA";
            this.checkEditNA.Properties.Caption = "N/A";
            this.checkEditNA.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.checkEditNA.Properties.ValueChecked = TriggerState.Active;
            this.checkEditNA.Properties.ValueGrayed = TriggerState.Intermediate;
            this.checkEditNA.Properties.ValueUnchecked = TriggerState.Inactive;
            this.checkEditNA.Size = new Size(40, 19);
            this.checkEditNA.StyleController = this.layoutControl1;
            this.checkEditNA.TabIndex = 5;
            this.checkEditNA.ToolTipController = this.toolTipController1;
            // 
            // MaxDMSpinEdit
            // 
            this.MaxDMSpinEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.MaxDMSpinEdit.Location = new Point(271, 2);
            this.MaxDMSpinEdit.Name = "MaxDMSpinEdit";
            this.MaxDMSpinEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.MaxDMSpinEdit.Size = new Size(50, 20);
            this.MaxDMSpinEdit.StyleController = this.layoutControl1;
            this.MaxDMSpinEdit.TabIndex = 8;
            this.MaxDMSpinEdit.EditValueChanged += new EventHandler(this.MaxDmSpinEdit_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItemCheckEdit,
            this.layoutControlItemRange,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(377, 24);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemCheckEdit
            // 
            this.layoutControlItemCheckEdit.Control = this.checkEditNA;
            this.layoutControlItemCheckEdit.Location = new Point(120, 0);
            this.layoutControlItemCheckEdit.Name = "layoutControlItemCheckEdit";
            this.layoutControlItemCheckEdit.Size = new Size(49, 24);
            this.layoutControlItemCheckEdit.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 0, 0);
            this.layoutControlItemCheckEdit.Text = "N/A";
            this.layoutControlItemCheckEdit.TextSize = new Size(0, 0);
            this.layoutControlItemCheckEdit.TextVisible = false;
            // 
            // layoutControlItemRange
            // 
            this.layoutControlItemRange.Control = this.rangeControlRate;
            this.layoutControlItemRange.Location = new Point(323, 0);
            this.layoutControlItemRange.MaxSize = new Size(0, 20);
            this.layoutControlItemRange.MinSize = new Size(54, 20);
            this.layoutControlItemRange.Name = "layoutControlItemRange";
            this.layoutControlItemRange.Size = new Size(54, 24);
            this.layoutControlItemRange.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItemRange.TextSize = new Size(0, 0);
            this.layoutControlItemRange.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControlName;
            this.layoutControlItem1.DataBindings.Add(new Binding("Text", this.bindingSourceMain, "ServiceName", true));
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.MaxSize = new Size(120, 20);
            this.layoutControlItem1.MinSize = new Size(120, 20);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(120, 24);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.MinDMSpinEdit;
            this.layoutControlItem2.Location = new Point(169, 0);
            this.layoutControlItem2.MaxSize = new Size(53, 24);
            this.layoutControlItem2.MinSize = new Size(53, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(77, 24);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.TextSize = new Size(20, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.MaxDMSpinEdit;
            this.layoutControlItem3.Location = new Point(246, 0);
            this.layoutControlItem3.MaxSize = new Size(67, 24);
            this.layoutControlItem3.MinSize = new Size(67, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(77, 24);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = " - ";
            this.layoutControlItem3.TextSize = new Size(20, 13);
            // 
            // CustomRangeControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CustomRangeControl";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new Size(500, 36);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.MinDMSpinEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.bindingSourceMain)).EndInit();
            ((ISupportInitialize)(this.rangeControlRate)).EndInit();
            ((ISupportInitialize)(this.checkEditNA.Properties)).EndInit();
            ((ISupportInitialize)(this.MaxDMSpinEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemCheckEdit)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemRange)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
