// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Export): writing a grid view's visible columns and rows to an .xls workbook (through NPOI) or to PDF pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraGrid.Export
{
    internal static class GridExport
    {
        /// <summary>
        /// One sheet: the column captions, then a line per row; numbers are written as numbers,
        /// everything else as the cell's display text.
        /// </summary>
        public static void ToXls(GridView view, string path, string sheetName)
        {
            List<GridColumn> columns = view.VisibleColumns.ToList();
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName);
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++)
            {
                header.CreateCell(c).SetCellValue(columns[c].Caption);
            }
            // Only the data rows are written, so a grouped view exports without its group rows,
            // whereas DevExpress's XLS export also writes a line for each group row.
            for (int r = 0; r < view.DataRowCount; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < columns.Count; c++)
                {
                    object value = view.GetRowCellValue(r, columns[c]);
                    ICell cell = row.CreateCell(c);
                    if (value is double || value is float || value is decimal || value is int || value is long || value is short || value is byte)
                    {
                        cell.SetCellValue(Convert.ToDouble(value));
                    }
                    else
                    {
                        cell.SetCellValue(view.GetRowCellDisplayText(r, columns[c]));
                    }
                }
            }
            using (FileStream stream = File.Create(path))
            {
                workbook.Write(stream);
            }
        }

        /// <summary>
        /// A4 landscape pages, each the column captions and as many rows as fit, drawn as a picture
        /// (so any script the fonts can draw shows) and stored as a JPEG image per page.
        /// </summary>
        public static void ToPdf(GridView view, string path)
        {
            const int pageWidth = 1123, pageHeight = 794, margin = 40, lineHeight = 22;
            List<GridColumn> columns = view.VisibleColumns.ToList();
            int totalWidth = Math.Max(1, columns.Sum(c => c.Width));
            float scale = Math.Min(1f, (pageWidth - 2f * margin) / totalWidth);
            int rowsPerPage = (pageHeight - 2 * margin) / lineHeight - 1;
            List<byte[]> pages = new List<byte[]>();
            using (Font font = new Font(Control.DefaultFont.FontFamily, 9f))
            using (Font bold = new Font(font, FontStyle.Bold))
            {
                for (int first = 0; first < view.DataRowCount || first == 0; first += rowsPerPage)
                {
                    using (Bitmap bitmap = new Bitmap(pageWidth, pageHeight))
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    using (MemoryStream jpeg = new MemoryStream())
                    {
                        graphics.Clear(Color.White);
                        int y = margin;
                        for (int r = first - 1; r < Math.Min(view.DataRowCount, first + rowsPerPage); r++, y += lineHeight)
                        {
                            float x = margin;
                            foreach (GridColumn column in columns)
                            {
                                RectangleF cell = new RectangleF(x, y, column.Width * scale, lineHeight);
                                graphics.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                                string text = r < first ? column.Caption : view.GetRowCellDisplayText(r, column);
                                graphics.DrawString(text, r < first ? bold : font, Brushes.Black, new RectangleF(cell.X + 2, cell.Y + 4, cell.Width - 4, cell.Height - 4));
                                x += cell.Width;
                            }
                        }
                        // Each page becomes a JPEG picture of the drawn table, so the PDF holds no
                        // selectable or searchable text, unlike DevExpress's PDF export, which
                        // writes the cell texts as text.
                        bitmap.Save(jpeg, ImageFormat.Jpeg);
                        pages.Add(jpeg.ToArray());
                    }
                }
            }
            WritePdf(path, pages, pageWidth, pageHeight);
        }

        private static void WritePdf(string path, List<byte[]> pages, int imageWidth, int imageHeight)
        {
            using (FileStream stream = File.Create(path))
            {
                List<long> offsets = new List<long>();
                Action<string> write = text =>
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(text);
                    stream.Write(bytes, 0, bytes.Length);
                };
                Action<int> begin = number =>
                {
                    offsets.Add(stream.Position);
                    write(number + " 0 obj\n");
                };
                write("%PDF-1.4\n");
                begin(1);
                write("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
                begin(2);
                write("<< /Type /Pages /Count " + pages.Count + " /Kids [" + string.Join(" ", pages.Select((p, i) => (3 + 3 * i) + " 0 R")) + "] >>\nendobj\n");
                for (int i = 0; i < pages.Count; i++)
                {
                    int page = 3 + 3 * i;
                    string content = "q 842 0 0 595 0 0 cm /Im0 Do Q";
                    begin(page);
                    write("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] /Resources << /XObject << /Im0 " + (page + 2) + " 0 R >> >> /Contents " + (page + 1) + " 0 R >>\nendobj\n");
                    begin(page + 1);
                    write("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream\nendobj\n");
                    begin(page + 2);
                    write("<< /Type /XObject /Subtype /Image /Width " + imageWidth + " /Height " + imageHeight
                        + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + pages[i].Length + " >>\nstream\n");
                    stream.Write(pages[i], 0, pages[i].Length);
                    write("\nendstream\nendobj\n");
                }
                long xref = stream.Position;
                write("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long offset in offsets)
                {
                    write(offset.ToString("D10") + " 00000 n \n");
                }
                write("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }
    }
}
