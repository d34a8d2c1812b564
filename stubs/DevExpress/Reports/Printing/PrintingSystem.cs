// Stand-in for DevExpress XtraReports (DevExpress.XtraPrinting): a report's printing system – its preview window, page setup and printing through System.Drawing.Printing.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting
{
    public enum PrintingSystemCommand { PageSetup, ShowFirstPage }

    public class PrintingSystem : Component
    {
        private readonly XtraReport m_report;
        private PrintPreviewFormEx m_previewForm;

        internal PrintingSystem(XtraReport report)
        {
            m_report = report;
        }

        /// <summary>The report's pages; a report with bands and no pages yet creates its document first.</summary>
        internal PageList Pages
        {
            get
            {
                if (m_report.Pages.Count == 0 && m_report.Bands.Count > 0)
                {
                    m_report.CreateDocument();
                }
                return m_report.Pages;
            }
        }

        public PrintPreviewFormEx PreviewFormEx
        {
            get
            {
                if (m_previewForm == null || m_previewForm.IsDisposed)
                {
                    m_previewForm = new PrintPreviewFormEx(this);
                }
                return m_previewForm;
            }
        }

        public void ExecCommand(PrintingSystemCommand command)
        {
            if (command == PrintingSystemCommand.ShowFirstPage)
            {
                PreviewFormEx.ShowFirstPage();
            }
            else if (command == PrintingSystemCommand.PageSetup && Pages.Count > 0)
            {
                using (PageSetupDialog dialog = new PageSetupDialog())
                {
                    dialog.PageSettings = new PageSettings { Landscape = Pages[0].Landscape, Margins = Pages[0].Margins };
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        foreach (Page page in Pages)
                        {
                            page.Landscape = dialog.PageSettings.Landscape;
                            page.Margins = dialog.PageSettings.Margins;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints every page, after the printer dialog when <paramref name="showDialog"/> (and only if it is confirmed).
        /// The paper is the first page's width and height as they stand, not turned by Landscape, which Mono hands on to
        /// CUPS and CUPS then turns the pages once more. Each page is drawn as the preview draws it, on a sheet three
        /// times its size (300 dpi) that then fills the page: Mono's printer graphics misplace and clip text drawn on them.
        /// </summary>
        internal void Print(bool showDialog)
        {
            PageList pages = Pages;
            int next = 0;
            PrintDocument document = new PrintDocument();
            if (pages.Count > 0)
            {
                document.DefaultPageSettings.PaperSize = new PaperSize("Report", pages[0].Width, pages[0].Height);
            }
            document.BeginPrint += (sender, e) => next = 0;
            document.PrintPage += (sender, e) =>
            {
                if (next < pages.Count)
                {
                    using (Bitmap sheet = new Bitmap(pages[next].Width * 3, pages[next].Height * 3))
                    {
                        using (Graphics graphics = Graphics.FromImage(sheet))
                        {
                            graphics.Clear(Color.White);
                            graphics.ScaleTransform(3, 3);
                            pages[next].Draw(graphics);
                        }
                        e.Graphics.DrawImage(sheet, 0, 0, pages[next].Width, pages[next].Height);
                    }
                    next++;
                }
                e.HasMorePages = next < pages.Count;
            };
            if (showDialog)
            {
                using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            document.Print();
        }
    }
}
