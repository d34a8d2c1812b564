// Stand-in for DevExpress XtraReports (DevExpress.XtraPrinting): export of printed pages to one HTML file and to an .xls workbook (written by NPOI).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Both exports put the pages in one grid: its column edges are the left and right edges of all
    /// cells, each line holds the cells of one top edge, and a cell spans the columns of its width.
    /// </summary>
    internal static class PageExport
    {
        private class GridCell
        {
            public string Text;
            public int First;
            public int Span;
        }

        /// <summary>One HTML file with a table per page, page by page.</summary>
        internal static void ToHtml(PageList pages, string path, HtmlExportOptions options)
        {
            StringBuilder html = new StringBuilder("<!DOCTYPE html>\r\n<html>\r\n<head><meta charset=\"utf-8\"><title>Report</title></head>\r\n<body>\r\n");
            Page current = null;
            foreach (KeyValuePair<Page, List<GridCell>> line in Lines(pages, Edges(pages)))
            {
                if (line.Key != current)
                {
                    html.Append(current == null ? "" : "</table>\r\n");
                    html.AppendFormat("<table cellspacing=\"0\" style=\"border-collapse:collapse;border:{0}px solid {1};page-break-after:always\">\r\n",
                        options.PageBorderWidth, ColorTranslator.ToHtml(options.PageBorderColor));
                    current = line.Key;
                }
                html.Append("<tr>");
                int column = 0;
                foreach (GridCell cell in line.Value)
                {
                    if (cell.First > column)
                    {
                        html.AppendFormat("<td colspan=\"{0}\"></td>", cell.First - column);
                    }
                    string text = cell.Text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
                    html.AppendFormat("<td colspan=\"{0}\">{1}</td>", cell.Span, text.Replace("\r\n", "<br>").Replace("\n", "<br>"));
                    column = cell.First + cell.Span;
                }
                html.Append("</tr>\r\n");
            }
            html.Append(current == null ? "" : "</table>\r\n").Append("</body>\r\n</html>\r\n");
            File.WriteAllText(path, html.ToString(), Encoding.UTF8);
        }

        /// <summary>A BIFF8 workbook with one sheet holding the pages' lines one after another.</summary>
        internal static void ToXls(PageList pages, string path, XlsExportOptions options)
        {
            List<int> edges = Edges(pages);
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(options.SheetName);
            int rowIndex = 0;
            foreach (KeyValuePair<Page, List<GridCell>> line in Lines(pages, edges))
            {
                IRow row = sheet.CreateRow(rowIndex);
                foreach (GridCell cell in line.Value)
                {
                    row.CreateCell(cell.First).SetCellValue(cell.Text);
                    if (cell.Span > 1)
                    {
                        sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex, cell.First, cell.First + cell.Span - 1));
                    }
                }
                rowIndex++;
            }
            for (int column = 0; column + 1 < edges.Count; column++)
            {
                // Hundredths of an inch at 96 dpi, in 1/256 of a 7-pixel character.
                sheet.SetColumnWidth(column, Math.Min(255 * 256, (edges[column + 1] - edges[column]) * 256 * 96 / 100 / 7));
            }
            using (FileStream file = File.Create(path))
            {
                book.Write(file);
            }
        }

        private static List<int> Edges(PageList pages)
        {
            return pages.SelectMany(page => page.Cells).SelectMany(cell => new[] { cell.Bounds.Left, cell.Bounds.Right }).Distinct().OrderBy(x => x).ToList();
        }

        /// <summary>The lines of every page in print order, each with its cells left to right placed in the grid.</summary>
        private static IEnumerable<KeyValuePair<Page, List<GridCell>>> Lines(PageList pages, List<int> edges)
        {
            foreach (Page page in pages)
            {
                foreach (IGrouping<int, PageCell> line in page.Cells.GroupBy(cell => cell.Bounds.Top).OrderBy(group => group.Key))
                {
                    List<GridCell> cells = new List<GridCell>();
                    int column = 0;
                    foreach (PageCell cell in line.OrderBy(c => c.Bounds.Left))
                    {
                        int first = Math.Max(column, edges.BinarySearch(cell.Bounds.Left));
                        int span = Math.Max(1, edges.BinarySearch(cell.Bounds.Right) - first);
                        cells.Add(new GridCell { Text = cell.Text, First = first, Span = span });
                        column = first + span;
                    }
                    yield return new KeyValuePair<Page, List<GridCell>>(page, cells);
                }
            }
        }
    }
}
