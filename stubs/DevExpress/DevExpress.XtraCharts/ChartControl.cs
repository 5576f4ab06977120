// Stand-in for DevExpress.XtraCharts.ChartControl: a chart; the stand-in holds its series, diagram, titles and palettes and draws each series as a line of its point values (at their arguments where these are numeric), with the titles above.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        private SeriesBase _seriesTemplate = new SeriesBase();

        public ChartControl()
        {
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public event CustomDrawSeriesEventHandler CustomDrawSeries;
        /// <summary>Sets the label drawn beside each point of a series.</summary>
        public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;
        public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;
        public event CustomDrawAxisLabelEventHandler CustomDrawAxisLabel;
        public event BoundDataChangedEventHandler BoundDataChanged;

        public SeriesCollection Series { get; } = new SeriesCollection();
        public SeriesBase SeriesTemplate { get => _seriesTemplate; set => _seriesTemplate = value ?? new SeriesBase(); }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Legend Legend { get; } = new Legend();
        public string PaletteName { get; set; } = "Office";
        public PaletteRepository PaletteRepository { get; } = new PaletteRepository();
        public RectangularBorder BorderOptions { get; } = new RectangularBorder();
        public ChartOptionsPrint OptionsPrint { get; } = new ChartOptionsPrint();
        private object _dataSource;

        /// <summary>
        /// Rows of a DataTable/DataView or a list of objects. A series of the chart with value members
        /// and no DataSource of its own takes its points from these rows. With a SeriesDataMember, each of its
        /// values gives a series built like the SeriesTemplate, whose points take the template's
        /// ArgumentDataMember and ValueDataMembers from the rows its DataFilters accept.
        /// </summary>
        public object DataSource
        {
            get => _dataSource;
            set
            {
                if (_dataSource is IBindingList oldList) oldList.ListChanged -= dataSourceListChanged;
                _dataSource = value;
                if (value is IBindingList list) list.ListChanged += dataSourceListChanged;
                RefreshData();
            }
        }

        public string SeriesDataMember { get; set; }
        public string AppearanceNameSerializable { get; set; }
        public bool AutoLayout { get; set; } = true;
        public bool RuntimeHitTesting { get; set; }

        public Series[] SeriesSerializable
        {
            get => Series.ToArray();
            set { Series.Clear(); Series.AddRange(value ?? new Series[0]); }
        }
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public DefaultBoolean CrosshairEnabled { get; set; }

        /// <summary>
        /// This is always true in this stub; DevExpress reports true only when its printing library
        /// can be loaded.
        /// </summary>
        public bool IsPrintingAvailable => true;

        public void BeginInit() { }
        /// <summary>Rebinds the series, whose data members may have changed since BeginInit.</summary>
        public void EndInit() => RefreshData();

        public void RefreshData()
        {
            bindSeries();
            BoundDataChanged?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }

        public void ExportToImage(string filePath, ImageFormat format)
        {
            using (var image = toBitmap()) image.Save(filePath, format);
        }

        public void ExportToImage(Stream stream, ImageFormat format)
        {
            using (var image = toBitmap()) image.Save(stream, format);
            stream.Position = 0;
        }

        /// <summary>Shows the chart's image in a dialog, the stand-in's print preview.</summary>
        public void ShowPrintPreview()
        {
            using (var form = new Form { Text = "Print Preview", Width = 800, Height = 600, StartPosition = FormStartPosition.CenterParent })
            using (var image = toBitmap())
            {
                form.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = image, SizeMode = PictureBoxSizeMode.Zoom });
                form.ShowDialog(FindForm());
            }
        }

        private List<Series> _boundSeries = new List<Series>();

        /// <summary>A BindingSource or binding list bound as DataSource rebinds the chart when its data change.</summary>
        private void dataSourceListChanged(object sender, ListChangedEventArgs e) => RefreshData();

        private void bindSeries()
        {
            foreach (var s in _boundSeries) Series.Remove(s);
            _boundSeries.Clear();
            // A series of the chart with its own value members takes its points from its own DataSource, else the chart's.
            foreach (var own in Series.Where(s => s.ValueDataMembers.Count > 0 && (s.DataSource ?? _dataSource) != null))
            {
                own.Points.Clear();
                addPoints(own, own, rowsOf(own.DataSource ?? _dataSource));
            }
            if (_dataSource == null || string.IsNullOrEmpty(SeriesDataMember) || SeriesTemplate.ValueDataMembers.Count == 0) return;

            var rows = rowsOf(_dataSource).ToList();
            foreach (var group in rows.GroupBy(r => valueOf(r, SeriesDataMember)?.ToString() ?? string.Empty))
            {
                var series = new Series { Name = group.Key, View = SeriesTemplate.View, Label = SeriesTemplate.Label, LabelsVisibility = SeriesTemplate.LabelsVisibility, ArgumentScaleType = SeriesTemplate.ArgumentScaleType };
                addPoints(series, SeriesTemplate, group);
                _boundSeries.Add(series);
                Series.Add(series);
            }
        }

        /// <summary>Adds to the series a point of each row the members' DataFilters accept, at the members' argument and values.</summary>
        private static void addPoints(Series series, SeriesBase members, IEnumerable<object> rows)
        {
            foreach (var row in rows.Where(r => members.DataFilters.Accepts(c => valueOf(r, c))))
            {
                var values = members.ValueDataMembers.Select(m => Convert.ToDouble(valueOf(row, m) ?? 0d)).ToArray();
                series.Points.Add(new SeriesPoint(valueOf(row, members.ArgumentDataMember), values));
            }
        }

        internal static IEnumerable<object> rowsOf(object source)
        {
            if (source is DataTable table) return table.DefaultView.Cast<object>();
            if (source is IListSource listSource) return listSource.GetList().Cast<object>();
            return source is IEnumerable items ? items.Cast<object>() : Enumerable.Empty<object>();
        }

        internal static object valueOf(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return null;
            if (row is DataRowView view) return view.Row.Table.Columns.Contains(member) ? view[member] : null;
            return TypeDescriptor.GetProperties(row).Find(member, true)?.GetValue(row);
        }

        internal Bitmap toBitmap()
        {
            var size = Width > 0 && Height > 0 ? Size : new Size(800, 600);
            var bitmap = new Bitmap(size.Width, size.Height);
            using (var g = Graphics.FromImage(bitmap)) draw(g, new Rectangle(Point.Empty, size));
            return bitmap;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            draw(e.Graphics, ClientRectangle);
        }

        private void draw(Graphics g, Rectangle area)
        {
            g.Clear(BackColor);
            var top = area.Top + 4;
            foreach (var title in Titles)
            {
                if (!title.Visible || string.IsNullOrEmpty(title.Text)) continue;
                var font = title.Font ?? Font;
                TextRenderer.DrawText(g, title.Text, font, new Rectangle(area.Left, top, area.Width, font.Height), title.TextColor.IsEmpty ? ForeColor : title.TextColor, TextFormatFlags.HorizontalCenter);
                top += font.Height + 4;
            }

            var plot = Rectangle.FromLTRB(area.Left + 30, top + 10, area.Right - 10, area.Bottom - 20);
            var values = Series.Cast<Series>().SelectMany(s => s.Points.Cast<SeriesPoint>().SelectMany(p => p.Values)).ToList();
            if (plot.Width <= 0 || plot.Height <= 0 || values.Count == 0) return;

            // The range here ignores the Y axis's WholeRange and VisualRange, unlike DevExpress,
            // which honours them. It runs from zero, or the lowest value if that is below zero, up
            // to the highest value, and is at least one wide. For example, values 3 to 7 give 0 to
            // 7, and all zeros give 0 to 1.
            double min = Math.Min(0, values.Min()), max = Math.Max(values.Max(), min + 1);
            g.DrawRectangle(Pens.Gray, plot);
            var palette = PaletteRepository.ContainsKey(PaletteName) ? PaletteRepository[PaletteName] : null;
            // Numeric arguments place their points at their values, on the range of all of them; other points stand by index.
            var arguments = Series.Cast<Series>().Where(numeric).SelectMany(s => s.Points.Cast<SeriesPoint>().Select(p => double.Parse(p.Argument))).ToList();
            double first = arguments.DefaultIfEmpty().Min(), span = arguments.Count > 0 && arguments.Max() > first ? arguments.Max() - first : 1;
            var index = 0;
            foreach (Series series in Series)
            {
                var points = series.Points.Cast<SeriesPoint>().Where(p => p.Values.Length > 0).ToList();
                var color = palette != null && palette.Count > 0 ? palette[index % palette.Count].Color : Color.SteelBlue;
                index++;
                if (points.Count == 0) continue;
                var step = points.Count > 1 ? plot.Width / (float)(points.Count - 1) : 0;
                var byArgument = numeric(series);
                // Only each point's first value is plotted, though the range spans all values;
                // DevExpress views with several values per point draw them all.
                var drawn = points.Select((p, i) => new PointF(byArgument ? plot.Left + (float)((double.Parse(p.Argument) - first) / span * plot.Width) : plot.Left + i * step, (float)(plot.Bottom - (p.Values[0] - min) / (max - min) * plot.Height))).ToArray();
                using (var pen = new Pen(color, 2))
                {
                    if (drawn.Length > 1) g.DrawLines(pen, drawn);
                    else g.DrawEllipse(pen, drawn[0].X - 2, drawn[0].Y - 2, 4, 4);
                }
                if (CustomDrawSeriesPoint == null) continue;
                for (var i = 0; i < points.Count; i++)
                {
                    // Only the handler's LabelText is used here; DevExpress also lets the handler
                    // change how the point itself is drawn.
                    var args = new CustomDrawSeriesPointEventArgs(series, points[i]);
                    CustomDrawSeriesPoint(this, args);
                    if (!string.IsNullOrEmpty(args.LabelText))
                        TextRenderer.DrawText(g, args.LabelText, Font, Point.Round(drawn[i]), ForeColor);
                }
            }
        }

        private static bool numeric(Series series) =>
            series.ArgumentScaleType == ScaleType.Numerical && series.Points.Cast<SeriesPoint>().All(p => double.TryParse(p.Argument, out _));

        /// <summary>
        /// The drawing here raises none of these three events; DevExpress raises them while it
        /// draws each series, crosshair and axis label.
        /// </summary>
        protected virtual void OnCustomDrawSeries(CustomDrawSeriesEventArgs e) { CustomDrawSeries?.Invoke(this, e); }
        protected virtual void OnCustomDrawCrosshair(CustomDrawCrosshairEventArgs e) { CustomDrawCrosshair?.Invoke(this, e); }
        protected virtual void OnCustomDrawAxisLabel(CustomDrawAxisLabelEventArgs e) { CustomDrawAxisLabel?.Invoke(this, e); }
    }
}
