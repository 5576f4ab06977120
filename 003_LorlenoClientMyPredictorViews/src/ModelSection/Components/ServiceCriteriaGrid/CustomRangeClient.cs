/*
 * Feeds a DevExpress RangeControl an integer scale from Start to End and draws a horizontal line
 * colored by defect-rate thresholds. The constructor sets Start and End from the trend. It turns
 * the trigger's NativeMin and NativeMax into offsets from Start and gives Data one slot per
 * integer. The control works in normalized 0..1 values, converted through BarCount. Slider moves
 * arrive in OnRangeChanged, are written back to the trigger as absolute values and are announced
 * through the public RangeChanged event. _minValue and _maxValue are shared by all these paths and
 * hold offsets rather than absolute values.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Lorleno.Common.Component;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Lorleno.Common;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Common.Extension;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid
{
    public class CustomRangeClient : IRangeControlClient
    {
        /// <summary>
        /// Step between ruler ticks and between selectable values: one unit per integer.
        /// </summary>
        private const int rulerDeltaConst = 1;

        /// <summary>
        /// Thresholds read at indexes 0 to 5 by the color bands; the first entry also sets one end
        /// of the scale.
        /// </summary>
        private double[] _defectRates;
        private DeteriorationTrend _dmTrend;

        private readonly ISituationServiceTriggers _trigger;
        private readonly IEffectTriggers _effectTrigger;

        /// <summary>
        /// True once the initial values were clamped or after the first slider move; it gates both
        /// the trigger write-back and RaiseRangeChanged.
        /// </summary>
        private bool _rangeUpdated;
        /// <summary>
        /// Offsets from Start, not absolute values; MaxValue and MinValue add Start back.
        /// </summary>
        private int _maxValue;
        private int _minValue;

        private EventHandlerList events;
        private List<object> ruler;

        /// <summary>
        /// the ctor intiates the data array with 1s and as well as the range start and end
        /// </summary>       
        /// <param name="end">the end of the range</param>
        public CustomRangeClient(double[] defectRates, double end, DeteriorationTrend trend, ITriggerCollection triggers)
        {
            _defectRates = defectRates;
            _dmTrend = trend;

            // The ascending scale runs from the first defect rate up to end, both truncated to
            // int. Descending swaps them, so Start is end and End is the first defect rate.
            this.Start = (int)_defectRates.First();
            this.End = (int)end;

            if (_dmTrend == DeteriorationTrend.Descending)
            {
                End = Start;
                Start = (int)(end);
            }

            _rangeUpdated = false;
            
            // initRangeValue needs Start and End already set, so the trigger is read only after
            // the swap. Exactly one of the two trigger fields gets set, which updateTriggerRange
            // relies on.
            if (triggers is ISituationServiceTriggers)
            {
                _trigger = triggers as ISituationServiceTriggers;
                initRangeValue((int)_trigger.NativeMin, (int)_trigger.NativeMax);
            }
            else if(triggers is IEffectTriggers)
            {
                _effectTrigger = triggers as IEffectTriggers;
                initRangeValue((int)_effectTrigger.NativeMin, (int)_effectTrigger.NativeMax);
            }
            else
            {
                throw new ArgumentException("invalid trigger type");
            }

            // BarCount comes from Data's length, and every normalized conversion divides by it, so
            // Data must exist before the control queries this client.
            InitData();
            
            // One entry per integer from Start to End inclusive; if Start is greater than End,
            // nothing is added.
            ruler = new List<object>(Math.Abs(End - Start) + 1);
            for (int i = Start; i <= End; i++)
            {
                ruler.Add(i);           
            }
        }

        public int Start { get; private set; }

        public int End { get; private set; }

        /// <summary>
        /// Number of steps between the ends, e.g. Start 10 and End 20 give 10. initRangeValue uses
        /// this offset when clamping a maximum that is too large.
        /// </summary>
        public int RulerLength
        {
            get
            {
                return Math.Abs(End - Start);
            }
        }

        /// <summary>
        /// One slot per integer on the scale, e.g. 11 for 10..20; it sizes Data and caps
        /// ValidateScale.
        /// </summary>
        private int dataCount
        {
            get
            {
                return Math.Abs(End - Start) + 1;
            }
        }

        public bool RangeUpdated
        {
            get
            {
                return _rangeUpdated;
            }
        }

        /// <summary>
        /// The max value of range
        /// </summary>
        public int MaxValue
        {
            // Turns the stored offset back into an absolute value, e.g. offset 5 with Start 10
            // gives 15.
            get { return _maxValue + Start; }
        }
        /// <summary>
        /// The min value of range
        /// </summary>
        public int MinValue
        {
            get { return _minValue + Start; }
        }

        public int[] Data { get; set; }

        /// <summary>
        /// Fills the data array with 1s, one entry per value in the range
        /// </summary>
        private void InitData()
        {
            // Each slot holds 1; this class only reads Data.Length, through BarCount.
            this.Data = new int[dataCount];

            for (int i = 0; i < this.Data.Length; i++)
            {
                Data[i] = 1;
            }
        }

        /// <summary>
        /// Calculating the min and max value.
        /// </summary>
        private void initRangeValue(int minValue, int maxValue)
        {

            // Turns absolute bounds into offsets from Start. Bounds outside Start..End, as tested
            // by IsBetween, are clamped and set _rangeUpdated. With Start 10 and End 20: max 15
            // gives 5, max 25 gives 10 and max 3 gives 0. A min outside the range becomes 0.
            if (!maxValue.IsBetween(Start, true, End, true))
            {
                _rangeUpdated = true;
                if (maxValue > End)
                {
                    this._maxValue = Math.Abs(End - Start);
                }
                else
                {
                    this._maxValue = 0;
                }
            }
            else
            {
                this._maxValue = maxValue - Start;
            }

            if (!minValue.IsBetween(Start, true, End, true))
            {
                _rangeUpdated = true;
                this._minValue = 0;

            }
            else
            {
                this._minValue = minValue - Start;
            }
        }
        /// <summary>
        /// Inits the data values
        /// </summary>
        /// <param name="range">The range of the graph</param>
        /// <returns></returns>
        public RangeControlRange ResetRange(RangeControlRange range)
        {
            // Missing bounds fall back to the current absolute MinValue and MaxValue, which
            // initRangeValue maps back to the same offsets.
            if (range == null || range.Minimum == null || range.Maximum == null)
            {
                range = new RangeControlRange(MinValue, MaxValue);
            }

            initRangeValue(Convert.ToInt32(range.Minimum), Convert.ToInt32(range.Maximum));

            // The returned range holds offsets from Start, not absolute values, e.g. Start 10 and
            // Minimum 12 come back as 2.
            range.Minimum = _minValue;
            range.Maximum = _maxValue;

            return range;
        }
        #region IRangeControlClient Members

        /// <summary>
        /// Backing delegate for the public RangeChanged event. Only RaiseRangeChanged invokes it,
        /// and it is separate from the interface event kept in Events.
        /// </summary>
        event RangeChangedEventHandler _rangeChanged;
        /// <summary>
        /// A range changed event handler.
        /// </summary>
        public event RangeChangedEventHandler RangeChanged
        {
            add { _rangeChanged += value; }
            remove { _rangeChanged -= value; }
        }

        void updateTriggerRange()
        {
            // If the initial values needed no clamping, the first slider change only sets the flag
            // and leaves the trigger untouched. Later changes write the absolute values back.
            if (!_rangeUpdated)
            {
                _rangeUpdated = true;
                return;
            }

            // _trigger is null only when the constructor took the IEffectTriggers branch.
            if (_trigger != null)
            {
                _trigger.NativeMin = MinValue;
                _trigger.NativeMax = MaxValue;
            }
            else
            {
                _effectTrigger.NativeMin = MinValue;
                _effectTrigger.NativeMax = MaxValue;
            }
        }

        void IRangeControlClient.DrawContent(RangeControlPaintEventArgs e)
        {
            Rectangle cBounds = e.ContentBounds;
            // Shrinks the drawing area by 3 pixels at the top and bottom, then by the bottom
            // indent, which is 0 here.
            cBounds.Inflate(0, -3);
            cBounds.Height -= ((IRangeControlClient)this).RangeBoxBottomIndent;
            DrawGraph(e, cBounds);
        }
        /// <summary>
        /// This is method is used for drawing the graph.
        /// </summary>
        /// <param name="e">The object containing the information required for painting the rangeControl</param>
        /// <param name="contentBounds">the bounds to draw in</param>
        protected virtual void DrawGraph(RangeControlPaintEventArgs e, Rectangle contentBounds)
        {
            // The coloring reads indexes 0 to 5 of _defectRates, so fewer than six rates draws
            // nothing.
            if (_defectRates == null || _defectRates.Length < 6)
            {
                return;
            }

            e.Graphics.Clear(Color.Transparent);

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            Point? prev = null;
            // The line sits 1% of the content height above the bottom edge, e.g. 2 pixels for a
            // 200-pixel area.
            int baseLineY = contentBounds.Y + contentBounds.Height - (int)(0.01 * (double)contentBounds.Height);
            // The pen starts in the NA color and keeps its last color whenever no band matches a
            // point.
            using (Pen pen = new Pen(UtilView.ScoreNa_Color, 5f))
            {
                // Each pass joins the previous point to this one with a horizontal segment, so the
                // color chosen for i paints the segment that ends at i. i runs from 0 to dataCount
                // inclusive.
                for (int i = 0; i <= dataCount; i++)
                {
                    // Maps index i to a pixel through the normalized position i / BarCount.
                    int xpos = e.CalcX((double)i / (double)BarCount);

                    switch (_dmTrend)
                    {
                        case DeteriorationTrend.Ascending: drawColorAsc(pen, i);
                            break;
                        case DeteriorationTrend.Descending: drawColorDesc(pen, i);
                            break;
                    }
                    
                    if (prev.HasValue)
                        e.Graphics.DrawLine(pen, new Point(prev.Value.X, prev.Value.Y), new Point(xpos, baseLineY));

                    prev = new Point(xpos, baseLineY);
                }
            }

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
        }

        /// <summary>
        /// One-based position of a value on the ascending scale, floored at 0, e.g. Start 10 and
        /// value 15 give 6.
        /// </summary>
        private double AscScore(double value)
        {
            if (value - this.Start + 1 > 0)
            {
                return value - this.Start + 1;
            }

            return 0;
        }

        private void drawColorAsc(Pen pen, int i)
        {
            // The point at AscScore(End) takes the end color. Below it, each band runs from one
            // defect rate up to, but not including, the next higher one. For example, Start 10
            // with rates[4] 14 and rates[5] 17 colors i 5 to 7 with Score4.
            if (i == (int)AscScore(this.End))
            {
                pen.Color = UtilView.ScoreEol_Color;
            }
            else if (i < AscScore(this.End) && i >= AscScore(_defectRates[5]))
            {
                pen.Color = UtilView.Score5_Color;
            }
            else if (i < AscScore(_defectRates[5]) && i >= AscScore(_defectRates[4]))
            {
                pen.Color = UtilView.Score4_Color;
            }
            else if (i < AscScore(_defectRates[4]) && i >= AscScore(_defectRates[3]))
            {
                pen.Color = UtilView.Score3_Color;
            }
            else if (i < AscScore(_defectRates[3]) && i >= AscScore(_defectRates[2]))
            {
                pen.Color = UtilView.Score2_Color;
            }
            else if (i < AscScore(_defectRates[2]) && i >= AscScore(_defectRates[1]))
            {
                pen.Color = UtilView.Score1_Color;
            }
            else if (i < AscScore(_defectRates[1]) && i >= AscScore(_defectRates[0]))
            {
                pen.Color = UtilView.Score0_Color;
            }
        }

        /// <summary>
        /// Zero-based offset from Start, floored at 0; unlike AscScore, there is no +1.
        /// </summary>
        private double DescScore(double value)
        {
            if (value - this.Start > 0)
            {
                return value - this.Start;
            }
            return 0;
        }

        private void drawColorDesc(Pen pen, int i)
        {
            // i 0 takes the end color. The next if is not chained, but every band needs i above 0,
            // so the end color stays. The Score5 band excludes its upper bound, while the lower
            // bands include theirs.
            if (i == (int)DescScore(this.Start))
            {
                pen.Color = UtilView.ScoreEol_Color;
            }
            if (i > DescScore(this.Start) && i < DescScore(_defectRates[5]))
            {
                pen.Color = UtilView.Score5_Color;
            }
            else if (i > DescScore(_defectRates[5]) && i <= DescScore(_defectRates[4]))
            {
                pen.Color = UtilView.Score4_Color;
            }
            else if (i > DescScore(_defectRates[4]) && i <= DescScore(_defectRates[3]))
            {
                pen.Color = UtilView.Score3_Color;
            }
            else if (i > DescScore(_defectRates[3]) && i <= DescScore(_defectRates[2]))
            {
                pen.Color = UtilView.Score2_Color;
            }
            else if (i > DescScore(_defectRates[2]) && i <= DescScore(_defectRates[1]))
            {
                pen.Color = UtilView.Score1_Color;
            }
            else if (i > DescScore(_defectRates[1]) && i <= DescScore(_defectRates[0]))
            {
                pen.Color = UtilView.Score0_Color;
            }
        }

        /// <summary>
        /// This method is called when the rangeControl is changing 
        /// </summary>
        /// <param name="rangeMinimum">The left side range slider value</param>
        /// <param name="rangeMaximum">The right side range slider value</param>
        void IRangeControlClient.OnRangeChanged(object rangeMinimum,
         object rangeMaximum)
        {
            // Slider values arrive as the integer offsets produced by GetValue, so they are stored
            // as they are; a null bound is ignored.
            if (rangeMinimum == null || rangeMaximum == null)
                return;
            _minValue = (int)Convert.ToInt32(rangeMinimum);
            _maxValue = (int)Convert.ToInt32(rangeMaximum);

            // The trigger write-back runs first because it may set _rangeUpdated, which
            // RaiseRangeChanged checks.
            updateTriggerRange();

            RaiseRangeChanged();
        }

        protected void RaiseRangeChanged()
        {
            // Subscribers receive the absolute MinValue and MaxValue, not the stored offsets.
            if (_rangeChanged != null && _rangeUpdated)
            {
                RangeControlRangeEventArgs e =
                    new RangeControlRangeEventArgs();
                e.Range = new RangeControlRange(this.MinValue, this.MaxValue);
                _rangeChanged(this, e);
            }
        }
        /// <summary>
        /// This method is called to obtain a value of ruler presented as a string
        /// </summary>
        /// <param name="index">index of a ruler.</param>
        string IRangeControlClient.RulerToString(int index)
        {
            // Ruler labels are absolute, e.g. index 3 with Start 10 reads 13.
            return (index * rulerDeltaConst + Start).ToString();
        }

        #endregion
        /// <summary>
        /// Created on first access; it holds the interface RangeChanged handlers under the
        /// rangeChanged key.
        /// </summary>
        protected EventHandlerList Events
        {
            get
            {
                if (events == null)
                    events = new EventHandlerList();
                return events;
            }
        }
        private static readonly object rangeChanged = new object();

        protected virtual void DrawZeroLine(RangeControlPaintEventArgs e, Rectangle contentBounds) { }

        bool IRangeControlClient.IsValidType(Type type)
        {
            return true;
        }

        void IRangeControlClient.UpdateHotInfo(RangeControlHitInfo hitInfo)
        {
        }

        void IRangeControlClient.UpdatePressedInfo(RangeControlHitInfo hitInfo)
        {
        }

        void IRangeControlClient.OnClick(RangeControlHitInfo hitInfo)
        {
        }

        bool IRangeControlClient.IsValid
        {
            get { return true; }
        }

        string IRangeControlClient.InvalidText
        {
            get { return "i n v a l i d"; }
        }

        object IRangeControlClient.GetOptions() { return this; }

        event ClientRangeChangedEventHandler IRangeControlClient.RangeChanged
        {
            add { Events.AddHandler(rangeChanged, value); }
            remove { Events.RemoveHandler(rangeChanged, value); }
        }

        /// <summary>
        /// Determines whether a specific layout would be supported
        /// </summary>
        /// <returns></returns>
        public bool SupportOrientation(Orientation orientation)
        {
            // Returns true for every orientation, while the interface version below rejects
            // Vertical. The answer depends on whether the caller goes through IRangeControlClient.
            return true;
        }

        #region IRangeControlClient Members


        bool IRangeControlClient.SupportOrientation(Orientation orientation)
        {
            return (orientation != Orientation.Vertical);
        }

        bool IRangeControlClient.DrawRuler(RangeControlPaintEventArgs e)
        {
            return false;
        }

        bool IRangeControlClient.IsCustomRuler
        {
            get { return false; }
        }

        System.Collections.Generic.List<object> IRangeControlClient.GetRuler(RulerInfoArgs e)
        {
            return null;
        }

        object IRangeControlClient.RulerDelta
        {
            get { return rulerDeltaConst; }
        }

        double IRangeControlClient.NormalizedRulerDelta
        {
            // One value step in normalized units, e.g. 0.1 when BarCount is 10.
            get { return (double)rulerDeltaConst / (double)BarCount; }
        }

        object IRangeControlClient.GetValue(double normalizedValue)
        {
            // Truncates a normalized position to a whole offset, e.g. 0.57 with BarCount 10 gives
            // 5; GetNormalizedValue below is its inverse.
            return (int)(normalizedValue * BarCount);
        }

        double IRangeControlClient.GetNormalizedValue(object value)
        {
            return (double)Convert.ToInt32(value) / (double)BarCount;
        }

        string IRangeControlClient.ValueToString(double normalizedValue)
        {
            return String.Empty;
        }

        private int BarCount
        {
            get 
            {
                // Number of steps on the scale, equal to RulerLength, since Data has one slot per
                // integer.
                return this.Data.Length - 1;
            }
        }
        int IRangeControlClient.RangeBoxTopIndent
        {
            get { return 0; }
        }

        int IRangeControlClient.RangeBoxBottomIndent
        {
            get { return 0; }
        }

        void IRangeControlClient.ValidateRange(NormalizedRangeInfo info)
        {
            // Snaps both ends down to whole steps and keeps the maximum no lower than the minimum.
            // For example, BarCount 10 with 0.27 and 0.21 becomes 0.2 and 0.2.
            int minValue = (int)(info.Range.Minimum * (double)BarCount);
            int maxValue = (int)(info.Range.Maximum * (double)BarCount);

            if (maxValue < minValue)
                maxValue = minValue;

            info.Range.Minimum = (double)minValue / (double)BarCount;
            info.Range.Maximum = (double)maxValue / (double)BarCount;
        }

        void IRangeControlClient.OnRangeControlChanged(IRangeControl rangeControl)
        {
        }

        void IRangeControlClient.OnResize()
        {
        }

        void IRangeControlClient.Calculate(Rectangle contentRect)
        {
        }

        double IRangeControlClient.ValidateScale(double newScale)
        {
            // Caps the zoom scale at the number of integer slots.
            return Math.Min((double)dataCount, newScale);
        }

        #endregion

        
    }
}
