// Stand-in for DevExpress XtraReports (DevExpress.XtraReports.UI): the report – bands laid out on pages by CreateDocument, merged pages, preview, print, HTML and XLS export.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReportBase : Band
    {
        public object DataSource { get; set; }
    }

    /// <summary>
    /// A report: its bands make pages (CreateDocument), and its pages – its own or those added from
    /// other reports through Pages.AddRange – are previewed, printed and exported.
    /// Sizes are in hundredths of an inch.
    /// </summary>
    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        private PrintingSystem m_printingSystem;

        public event DataSourceRowEventHandler DataSourceRowChanged;
        public event BandEventHandler FillEmptySpace;

        public BandCollection Bands { get; } = new BandCollection();
        public XRCrossBandControlCollection CrossBandControls { get; } = new XRCrossBandControlCollection();
        public PageList Pages { get; } = new PageList();
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageHeight { get; set; } = 1100;
        public int PageWidth { get; set; } = 850;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string Version { get; set; }

        public PrintingSystem PrintingSystem
        {
            get { return m_printingSystem ?? (m_printingSystem = new PrintingSystem(this)); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Lays the bands out on pages of PageHeight less the margins: the page header at the top and
        /// the page footer at the bottom of every page, the group header once (on every page with
        /// RepeatEveryPage), the detail band once per DataSource row, then the group footer; the room
        /// left on the last page goes to FillEmptySpace. Before a band prints its controls get
        /// BeforePrint, and before a detail row DataSourceRowChanged, then the bindings fill it.
        /// Headers and footers print once all pages are known, so PrintOnPage tells the page count.
        /// </summary>
        public void CreateDocument()
        {
            Pages.Clear();
            PageHeaderBand pageHeader = Bands.OfType<PageHeaderBand>().FirstOrDefault();
            PageFooterBand pageFooter = Bands.OfType<PageFooterBand>().FirstOrDefault();
            GroupHeaderBand groupHeader = Bands.OfType<GroupHeaderBand>().FirstOrDefault();
            GroupFooterBand groupFooter = Bands.OfType<GroupFooterBand>().FirstOrDefault();
            DetailBand detail = Bands.OfType<DetailBand>().FirstOrDefault();
            int bottom = PageHeight - Margins.Top - Margins.Bottom - (pageFooter?.Height ?? 0);
            Font font = Font ?? SystemFonts.DefaultFont;
            List<KeyValuePair<Page, int>> headersAndFooters = new List<KeyValuePair<Page, int>>();
            Page page = null;
            int y = 0;
            int pageTop = 0;

            void Place(Band band)
            {
                foreach (XRControl control in band.Descendants())
                {
                    control.OnBeforePrint();
                }
                Print(page, band, 0, y, font, AlignmentOr(TextAlignment.TopLeft));
                y += band.Height;
            }

            void NewPage()
            {
                page = new Page(PageWidth, PageHeight, Margins, Landscape);
                Pages.Add(page);
                y = pageHeader?.Height ?? 0;
                if (groupHeader != null && groupHeader.RepeatEveryPage && Pages.Count > 1)
                {
                    Place(groupHeader);
                }
                pageTop = y;
            }

            void Fit(int height)
            {
                if (y + height > bottom && y > pageTop)
                {
                    NewPage();
                }
            }

            NewPage();
            if (groupHeader != null)
            {
                Place(groupHeader);
            }
            if (detail != null)
            {
                IList rows = ListOf(DataSource);
                for (int row = 0; row < (rows == null ? 1 : rows.Count); row++)
                {
                    DataSourceRowChanged?.Invoke(this, new DataSourceRowEventArgs(row));
                    foreach (XRLabel label in detail.Descendants().OfType<XRLabel>())
                    {
                        foreach (XRBinding binding in label.DataBindings.Items.Where(b => b.PropertyName == "Text"))
                        {
                            label.Text = binding.TextAt(row);
                        }
                    }
                    Fit(detail.Height);
                    Place(detail);
                }
            }
            int atBottom = groupFooter != null && groupFooter.PrintAtBottom ? groupFooter.Height : 0;
            if (groupFooter != null)
            {
                Fit(groupFooter.Height);
                if (atBottom == 0)
                {
                    Place(groupFooter);
                }
            }
            if (FillEmptySpace != null && bottom - atBottom > y)
            {
                DetailBand empty = new DetailBand { Height = bottom - atBottom - y };
                FillEmptySpace(this, new BandEventArgs(empty));
                Place(empty);
            }
            if (atBottom > 0)
            {
                y = bottom - atBottom;
                Place(groupFooter);
            }

            for (int index = 0; index < Pages.Count; index++)
            {
                foreach (KeyValuePair<Band, int> band in new[] { new KeyValuePair<Band, int>(pageHeader, 0), new KeyValuePair<Band, int>(pageFooter, bottom) })
                {
                    if (band.Key == null)
                    {
                        continue;
                    }
                    foreach (XRControl control in band.Key.Descendants())
                    {
                        control.OnBeforePrint();
                        (control as XRPageInfo)?.PrintPage(index, Pages.Count);
                    }
                    Print(Pages[index], band.Key, 0, band.Value, font, AlignmentOr(TextAlignment.TopLeft));
                }
            }
        }

        public void ExportToHtml(string path, HtmlExportOptions options)
        {
            PageExport.ToHtml(PrintingSystem.Pages, path, options);
        }

        public void ExportToXls(string path)
        {
            ExportToXls(path, new XlsExportOptions());
        }

        public void ExportToXls(string path, XlsExportOptions options)
        {
            PageExport.ToXls(PrintingSystem.Pages, path, options);
        }

        public void ShowPreview()
        {
            PrintingSystem.PreviewFormEx.Show();
        }

        public void Print()
        {
            PrintingSystem.Print(false);
        }

        public void PrintDialog()
        {
            PrintingSystem.Print(true);
        }

        /// <summary>The rows of a DataSource: a DataTable's rows (through its view) or an IList's items.</summary>
        internal static IList ListOf(object dataSource)
        {
            IListSource source = dataSource as IListSource;
            return source != null ? source.GetList() : dataSource as IList;
        }

        /// <summary>
        /// Puts the text of a control on the page at (x, y) of the page's printable area: a table as
        /// its cells row by row, a band as its controls, any other control as one cell. A cell that
        /// holds controls (a page number inside a table) prints their text instead of its own.
        /// </summary>
        private static void Print(Page page, XRControl control, int x, int y, Font font, TextAlignment alignment)
        {
            font = control.Font ?? font;
            alignment = control.AlignmentOr(alignment);
            XRTable table = control as XRTable;
            if (control is Band)
            {
                foreach (XRControl child in control.Controls)
                {
                    Print(page, child, x, y, font, alignment);
                }
            }
            else if (table != null)
            {
                int rowY = y + table.Location.Y;
                foreach (XRTableRow row in table.Rows)
                {
                    int cellX = x + table.Location.X;
                    foreach (XRTableCell cell in row.Cells)
                    {
                        AddCell(page, cell, new Rectangle(cellX, rowY, cell.Size.Width, row.Size.Height), row.Font ?? font, row.AlignmentOr(alignment));
                        cellX += cell.Size.Width;
                    }
                    rowY += row.Size.Height;
                }
            }
            else
            {
                AddCell(page, control, new Rectangle(new Point(x + control.Location.X, y + control.Location.Y), control.Size), font, alignment);
            }
        }

        private static void AddCell(Page page, XRControl control, Rectangle bounds, Font font, TextAlignment alignment)
        {
            page.Cells.Add(new PageCell
            {
                Bounds = bounds,
                Text = control.Controls.Count == 0 ? control.Text : string.Concat(control.Controls.Select(child => child.Text)),
                Font = control.Font ?? font,
                Alignment = control.AlignmentOr(alignment),
                Borders = control.Borders,
                Padding = control.Padding
            });
        }
    }
}
