// Stand-in for DevExpress.XtraPrinting.ExportWriter: writes what the stand-in controls export: a table to XLS/XLSX (through NPOI), an image to a one-page PDF.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraPrinting
{
    public static class ExportWriter
    {
        /// <summary>Writes the header row and the rows of text to a workbook (.xls, else .xlsx).</summary>
        public static void WriteTable(string path, IList<string> headers, IEnumerable<IList<object>> rows, bool xls, string sheetName = "Sheet1")
        {
            IWorkbook workbook = xls ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            var sheet = workbook.CreateSheet(sheetName);
            var header = sheet.CreateRow(0);
            for (var i = 0; i < headers.Count; i++) header.CreateCell(i).SetCellValue(headers[i]);
            var r = 1;
            foreach (var values in rows)
            {
                var row = sheet.CreateRow(r++);
                for (var i = 0; i < values.Count; i++)
                {
                    var cell = row.CreateCell(i);
                    var value = values[i];
                    if (value is double || value is float || value is int || value is long || value is decimal || value is short)
                        cell.SetCellValue(Convert.ToDouble(value));
                    else if (value != null && value != DBNull.Value)
                        cell.SetCellValue(value.ToString());
                }
            }
            using (var stream = File.Create(path)) workbook.Write(stream);
        }

        /// <summary>Writes the image as the only content of a one-page PDF, scaled to fit an A4 page.</summary>
        public static void WriteImagePdf(string path, Image image, bool landscape = false)
        {
            byte[] jpeg;
            using (var ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Jpeg);
                jpeg = ms.ToArray();
            }

            double pageW = landscape ? 842 : 595, pageH = landscape ? 595 : 842, margin = 36;
            var scale = Math.Min((pageW - 2 * margin) / image.Width, (pageH - 2 * margin) / image.Height);
            double w = image.Width * scale, h = image.Height * scale;
            var content = string.Format(CultureInfo.InvariantCulture, "q {0:0.##} 0 0 {1:0.##} {2:0.##} {3:0.##} cm /Im0 Do Q", w, h, margin, pageH - margin - h);

            var objects = new List<byte[]>
            {
                ascii("<< /Type /Catalog /Pages 2 0 R >>"),
                ascii("<< /Type /Pages /Kids [3 0 R] /Count 1 >>"),
                ascii(string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /XObject << /Im0 4 0 R >> >> /Contents 5 0 R >>", pageW, pageH)),
                concat(ascii(string.Format("<< /Type /XObject /Subtype /Image /Width {0} /Height {1} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length {2} >>\nstream\n", image.Width, image.Height, jpeg.Length)), jpeg, ascii("\nendstream")),
                ascii(string.Format("<< /Length {0} >>\nstream\n{1}\nendstream", content.Length, content))
            };

            using (var stream = File.Create(path))
            {
                var offsets = new List<long>();
                writeAscii(stream, "%PDF-1.4\n");
                for (var i = 0; i < objects.Count; i++)
                {
                    offsets.Add(stream.Position);
                    writeAscii(stream, (i + 1) + " 0 obj\n");
                    stream.Write(objects[i], 0, objects[i].Length);
                    writeAscii(stream, "\nendobj\n");
                }
                var xref = stream.Position;
                var table = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (var offset in offsets) table.Append(offset.ToString("0000000000") + " 00000 n \n");
                table.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                writeAscii(stream, table.ToString());
            }
        }

        /// <summary>The control as it looks, as a bitmap (at least 1x1).</summary>
        public static Bitmap Snapshot(Control control)
        {
            var size = new Size(Math.Max(1, control.Width), Math.Max(1, control.Height));
            var bitmap = new Bitmap(size.Width, size.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, size));
            return bitmap;
        }

        /// <summary>Shows the image in a dialog, the stand-in's print preview.</summary>
        public static void ShowPreview(Control owner, Image image)
        {
            using (var form = new Form { Text = "Print Preview", Width = 800, Height = 600, StartPosition = FormStartPosition.CenterParent })
            {
                form.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = image, SizeMode = PictureBoxSizeMode.Zoom });
                form.ShowDialog(owner?.FindForm());
            }
        }

        private static byte[] ascii(string s) => Encoding.ASCII.GetBytes(s);

        private static byte[] concat(params byte[][] parts)
        {
            var ms = new MemoryStream();
            foreach (var p in parts) ms.Write(p, 0, p.Length);
            return ms.ToArray();
        }

        private static void writeAscii(Stream stream, string s)
        {
            var b = ascii(s);
            stream.Write(b, 0, b.Length);
        }
    }
}
