// Stand-in for DevExpress.XtraCharts.ChartControl: a chart; the stand-in holds its series, diagram, titles and palettes and draws each series as a line of its point values, with the titles above.
using System;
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
        public object DataSource { get; set; }
        public bool RuntimeHitTesting { get; set; }
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public DefaultBoolean CrosshairEnabled { get; set; }

        public bool IsPrintingAvailable => true;

        public void BeginInit() { }
        public void EndInit() { }

        public void RefreshData()
        {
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

            double min = Math.Min(0, values.Min()), max = Math.Max(values.Max(), min + 1);
            g.DrawRectangle(Pens.Gray, plot);
            var palette = PaletteRepository.ContainsKey(PaletteName) ? PaletteRepository[PaletteName] : null;
            var index = 0;
            foreach (Series series in Series)
            {
                var points = series.Points.Cast<SeriesPoint>().Where(p => p.Values.Length > 0).ToList();
                var color = palette != null && palette.Count > 0 ? palette[index % palette.Count].Color : Color.SteelBlue;
                index++;
                if (points.Count == 0) continue;
                var step = points.Count > 1 ? plot.Width / (float)(points.Count - 1) : 0;
                var drawn = points.Select((p, i) => new PointF(plot.Left + i * step, (float)(plot.Bottom - (p.Values[0] - min) / (max - min) * plot.Height))).ToArray();
                using (var pen = new Pen(color, 2))
                {
                    if (drawn.Length > 1) g.DrawLines(pen, drawn);
                    else g.DrawEllipse(pen, drawn[0].X - 2, drawn[0].Y - 2, 4, 4);
                }
            }
        }

        protected virtual void OnCustomDrawSeries(CustomDrawSeriesEventArgs e) { CustomDrawSeries?.Invoke(this, e); }
        protected virtual void OnCustomDrawCrosshair(CustomDrawCrosshairEventArgs e) { CustomDrawCrosshair?.Invoke(this, e); }
        protected virtual void OnCustomDrawAxisLabel(CustomDrawAxisLabelEventArgs e) { CustomDrawAxisLabel?.Invoke(this, e); }
    }
}
