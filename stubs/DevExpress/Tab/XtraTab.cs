// Stand-in for DevExpress WinForms (DevExpress.XtraTab): a tab control that paints its own page headers and shows the selected page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public enum TabOrientation { Default, Horizontal, Vertical }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page)
            : base(prevPage, page)
        {
        }

        public bool Cancel { get; set; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    /// <summary>
    /// A page; PageVisible false hides its header (it keeps its place in TabPages and cannot be
    /// selected).
    /// </summary>
    public class XtraTabPage : Panel
    {
        private bool m_pageVisible = true;

        public bool PageVisible
        {
            get { return m_pageVisible; }
            set
            {
                m_pageVisible = value;
                (Parent as XtraTabControl)?.OnPageVisibleChanged(this);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            (Parent as XtraTabControl)?.LayoutPages();
        }
    }

    public class XtraTabPageCollection : DxCollection<XtraTabPage>
    {
        private readonly XtraTabControl m_owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            m_owner = owner;
        }

        public XtraTabPage Add()
        {
            return Add("");
        }

        public XtraTabPage Add(string text)
        {
            XtraTabPage page = new XtraTabPage { Text = text };
            Add(page);
            return page;
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            m_owner.OnPageAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            XtraTabPage page = this[index];
            base.RemoveItem(index);
            m_owner.OnPageRemoved(page, index);
        }

        protected override void ClearItems()
        {
            List<XtraTabPage> pages = new List<XtraTabPage>(this);
            base.ClearItems();
            foreach (XtraTabPage page in pages)
            {
                m_owner.OnPageRemoved(page, 0);
            }
        }
    }

    /// <summary>
    /// Pages with clickable headers along one side (none while ShowTabHeader is False). Selecting
    /// another page, by a header click or by code, raises SelectedPageChanging (a handler may
    /// cancel) and then SelectedPageChanged. Removing the selected page selects a neighbour and
    /// raises SelectedPageChanged with the removed page as PrevPage; the first page added to an
    /// empty control, and the last page removed, change the selection without events.
    /// </summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Every header here is a fixed 22 pixels high whatever the font, while DevExpress sizes
        /// headers from their font and paint style.
        /// </summary>
        private const int HeaderHeight = 22;
        private readonly List<Rectangle> m_headers = new List<Rectangle>();
        private XtraTabPage m_selected;
        private TabHeaderLocation m_headerLocation;
        private DefaultBoolean m_showTabHeader = DefaultBoolean.Default;
        private Font m_boldFont;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public XtraTabPageCollection TabPages { get; }
        /// <summary>
        /// HeaderOrientation is only stored in this stub: neither LayoutPages nor OnPaint reads it,
        /// so header text always runs horizontally. DevExpress uses Vertical to turn the header
        /// text on its side.
        /// </summary>
        public TabOrientation HeaderOrientation { get; set; }
        /// <summary>
        /// Images is only stored here and no header draws an image, whereas DevExpress shows each
        /// page's chosen image from this collection in its header.
        /// </summary>
        public ImageCollection Images { get; set; }

        public event TabPageChangingEventHandler SelectedPageChanging;
        public event TabPageChangedEventHandler SelectedPageChanged;

        public TabHeaderLocation HeaderLocation
        {
            get { return m_headerLocation; }
            set { m_headerLocation = value; LayoutPages(); }
        }

        public DefaultBoolean ShowTabHeader
        {
            get { return m_showTabHeader; }
            set { m_showTabHeader = value; LayoutPages(); }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return m_selected; }
            set
            {
                if (value == m_selected || value != null && !value.PageVisible)
                {
                    return;
                }
                if (value == null || !TabPages.Contains(value) || m_selected == null)
                {
                    // A page not added yet (designer order) or a first selection: no events.
                    m_selected = value;
                    LayoutPages();
                    return;
                }
                TabPageChangingEventArgs changing = new TabPageChangingEventArgs(m_selected, value);
                SelectedPageChanging?.Invoke(this, changing);
                if (changing.Cancel)
                {
                    return;
                }
                XtraTabPage previous = m_selected;
                m_selected = value;
                LayoutPages();
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, value));
            }
        }

        public int SelectedTabPageIndex
        {
            get { return m_selected == null ? -1 : TabPages.IndexOf(m_selected); }
            set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
        }

        public XtraTabHitInfo CalcHitInfo(Point point)
        {
            for (int i = 0; i < m_headers.Count && i < TabPages.Count; i++)
            {
                if (m_headers[i].Contains(point))
                {
                    return new XtraTabHitInfo(XtraTabHitTest.PageHeader, TabPages[i]);
                }
            }
            return new XtraTabHitInfo(ClientRectangle.Contains(point) ? XtraTabHitTest.PageClient : XtraTabHitTest.None, null);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            LayoutPages();
        }

        internal void OnPageAdded(XtraTabPage page)
        {
            if (page.Parent != this)
            {
                Controls.Add(page);
            }
            if (m_selected == null && page.PageVisible)
            {
                m_selected = page;
            }
            LayoutPages();
        }

        /// <summary>
        /// Hiding the selected page selects the next shown page (else the previous one).
        /// </summary>
        internal void OnPageVisibleChanged(XtraTabPage page)
        {
            if (page == m_selected && !page.PageVisible)
            {
                int index = TabPages.IndexOf(page);
                XtraTabPage next = null;
                for (int i = 1; next == null && i < TabPages.Count; i++)
                {
                    next = index + i < TabPages.Count && TabPages[index + i].PageVisible ? TabPages[index + i]
                        : index - i >= 0 && TabPages[index - i].PageVisible ? TabPages[index - i] : null;
                }
                m_selected = next;
                LayoutPages();
                if (next != null)
                {
                    SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(page, next));
                }
                return;
            }
            LayoutPages();
        }

        internal void OnPageRemoved(XtraTabPage page, int index)
        {
            Controls.Remove(page);
            if (page != m_selected)
            {
                LayoutPages();
                return;
            }
            if (TabPages.Count == 0)
            {
                m_selected = null;
                LayoutPages();
                return;
            }
            m_selected = TabPages[Math.Min(index, TabPages.Count - 1)];
            LayoutPages();
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(page, m_selected));
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutPages();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            XtraTabHitInfo hit = CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Left && hit.HitTest == XtraTabHitTest.PageHeader)
            {
                SelectedTabPage = hit.Page;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < m_headers.Count && i < TabPages.Count; i++)
            {
                Rectangle r = m_headers[i];
                if (r.IsEmpty)
                {
                    continue;
                }
                bool selected = TabPages[i] == m_selected;
                e.Graphics.FillRectangle(selected ? SystemBrushes.Window : SystemBrushes.Control, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                TextRenderer.DrawText(e.Graphics, TabPages[i].Text, selected ? BoldFont : Font, r, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        private Font BoldFont
        {
            get
            {
                if (m_boldFont == null || m_boldFont.FontFamily.Name != Font.FontFamily.Name || m_boldFont.Size != Font.Size)
                {
                    m_boldFont = new Font(Font, FontStyle.Bold);
                }
                return m_boldFont;
            }
        }

        /// <summary>
        /// Places the headers along the header side and the selected page over the rest.
        /// </summary>
        internal void LayoutPages()
        {
            m_headers.Clear();
            Rectangle client = ClientRectangle;
            bool showHeaders = m_showTabHeader != DefaultBoolean.False;
            bool vertical = m_headerLocation == TabHeaderLocation.Left || m_headerLocation == TabHeaderLocation.Right;
            int headerWidth = 0;
            if (vertical)
            {
                foreach (XtraTabPage page in TabPages.Where(p => p.PageVisible))
                {
                    headerWidth = Math.Max(headerWidth, TextRenderer.MeasureText(page.Text, BoldFont).Width + 16);
                }
            }
            Rectangle pageArea = client;
            if (showHeaders)
            {
                int offset = 0;
                foreach (XtraTabPage page in TabPages)
                {
                    if (!page.PageVisible)
                    {
                        m_headers.Add(Rectangle.Empty);
                        continue;
                    }
                    int width = TextRenderer.MeasureText(page.Text, BoldFont).Width + 16;
                    switch (m_headerLocation)
                    {
                        case TabHeaderLocation.Bottom:
                            m_headers.Add(new Rectangle(offset, client.Bottom - HeaderHeight, width, HeaderHeight));
                            break;
                        case TabHeaderLocation.Left:
                            m_headers.Add(new Rectangle(0, offset, headerWidth, HeaderHeight));
                            break;
                        case TabHeaderLocation.Right:
                            m_headers.Add(new Rectangle(client.Right - headerWidth, offset, headerWidth, HeaderHeight));
                            break;
                        default:
                            m_headers.Add(new Rectangle(offset, 0, width, HeaderHeight));
                            break;
                    }
                    offset += vertical ? HeaderHeight : width;
                }
                switch (m_headerLocation)
                {
                    case TabHeaderLocation.Bottom:
                        pageArea = new Rectangle(0, 0, client.Width, client.Height - HeaderHeight);
                        break;
                    case TabHeaderLocation.Left:
                        pageArea = new Rectangle(headerWidth, 0, client.Width - headerWidth, client.Height);
                        break;
                    case TabHeaderLocation.Right:
                        pageArea = new Rectangle(0, 0, client.Width - headerWidth, client.Height);
                        break;
                    default:
                        pageArea = new Rectangle(0, HeaderHeight, client.Width, client.Height - HeaderHeight);
                        break;
                }
            }
            foreach (XtraTabPage page in TabPages)
            {
                page.Bounds = pageArea;
                page.Visible = page == m_selected;
            }
            Invalidate();
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public enum XtraTabHitTest { None, PageHeader, PageClient }

    public class XtraTabHitInfo
    {
        internal XtraTabHitInfo(XtraTabHitTest hitTest, XtraTabPage page)
        {
            HitTest = hitTest;
            Page = page;
        }

        public XtraTabHitTest HitTest { get; }
        public XtraTabPage Page { get; }
    }
}
