/*
 * Borrows a chart from its layout. The constructor records the chart's parent, child index, dock
 * and bounds, then docks the chart to fill this control. Dispose puts those back, but only if the
 * chart is still a child here. The chart returns to its old parent only if that parent still
 * exists; otherwise it is just removed from this control.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace Lorleno.Common.Component.PopupChart
{
    /// <summary>
    /// Shows a chart on its own, larger: the chart moves into this control and goes back to its
    /// place when this control is disposed.
    /// </summary>
    public class PopupChart : XtraUserControl
    {
        private readonly ChartControl _chart;
        private readonly Control _parent;
        private readonly int _index;
        private readonly DockStyle _dock;
        private readonly Rectangle _bounds;

        public PopupChart(ChartControl chart)
        {
            _chart = chart;
            _parent = chart.Parent;
            // A chart without a parent gets index 0, which is never used because such a chart is
            // not put back.
            _index = _parent != null ? _parent.Controls.GetChildIndex(chart) : 0;
            _dock = chart.Dock;
            _bounds = chart.Bounds;

            chart.Dock = DockStyle.Fill;
            Controls.Add(chart);
        }

        public ChartControl Chart
        {
            get { return _chart; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _chart.Parent == this)
            {
                Controls.Remove(_chart);
                _chart.Dock = _dock;
                _chart.Bounds = _bounds;
                if (_parent != null && !_parent.IsDisposed)
                {
                    _parent.Controls.Add(_chart);
                    // Add appends the chart at the end of the collection, so its old index is
                    // restored to keep its z-order and docking order.
                    _parent.Controls.SetChildIndex(_chart, _index);
                }
            }
            base.Dispose(disposing);
        }
    }
}
