// Stand-in for DevExpress XtraReports (DevExpress.XtraPrinting.Preview): the preview window, which shows a report's pages one below the other.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintPreviewFormEx : Form
    {
        private readonly PrintingSystem m_printingSystem;
        private readonly FlowLayoutPanel m_pages = new FlowLayoutPanel();

        internal PrintPreviewFormEx(PrintingSystem printingSystem)
        {
            m_printingSystem = printingSystem;
            Text = "Preview";
            Size = new Size(1000, 750);
            StartPosition = FormStartPosition.CenterScreen;
            m_pages.Dock = DockStyle.Fill;
            m_pages.AutoScroll = true;
            m_pages.FlowDirection = FlowDirection.TopDown;
            m_pages.WrapContents = false;
            m_pages.BackColor = Color.Gray;
            Controls.Add(m_pages);
        }

        internal void ShowFirstPage()
        {
            m_pages.AutoScrollPosition = Point.Empty;
        }

        /// <summary>Lays out one white sheet per page, each drawing its page's cells when painted.</summary>
        protected override void OnLoad(EventArgs e)
        {
            m_pages.Controls.Clear();
            foreach (Page page in m_printingSystem.Pages)
            {
                Panel sheet = new Panel { Size = new Size(page.Width, page.Height), BackColor = Color.White, Margin = new Padding(10) };
                sheet.Paint += (sender, args) => page.Draw(args.Graphics);
                m_pages.Controls.Add(sheet);
            }
            ShowFirstPage();
            base.OnLoad(e);
        }
    }
}
