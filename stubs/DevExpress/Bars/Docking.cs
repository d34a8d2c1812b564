// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Docking): dock panels as docked WinForms panels with a caption, tabbed and auto-hide containers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel)
        {
            Panel = panel;
        }

        public DockPanel Panel { get; }
    }

    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    public class VisibilityChangedEventArgs : DockPanelEventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel)
            : base(panel)
        {
        }
    }

    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
    }

    public class DockPanelCollection : DxCollection<DockPanel>
    {
    }

    public class AutoHideContainerCollection : DxCollection<AutoHideContainer>
    {
    }

    public class DockManagerStringCollection : DxCollection<string>
    {
    }

    /// <summary>
    /// Holds the dock panels of a form; the panels themselves are docked controls of the form.
    /// </summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager()
        {
        }

        public DockManager(IContainer container)
        {
            container?.Add(this);
        }

        public AutoHideContainerCollection AutoHideContainers { get; } = new AutoHideContainerCollection();
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public DockManagerStringCollection TopZIndexControls { get; } = new DockManagerStringCollection();
        public ContainerControl Form { get; set; }
        public ImageCollection Images { get; set; }

        /// <summary>
        /// Empty in this stub, so each property set while the designer code runs takes effect at
        /// once; in DevExpress, BeginInit and EndInit bracket initialization so that the layout is
        /// applied when EndInit is called.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Writes each root panel's name and visibility.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
            // Only the name and visibility of each root panel are written; DevExpress also writes
            // each panel's docking, size, position and nesting.
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            foreach (DockPanel panel in RootPanels)
            {
                values.Add(new KeyValuePair<string, string>(panel.Name, panel.Visibility.ToString()));
            }
            LayoutFile.Save(path, "DockManager", values);
        }

        /// <summary>
        /// Reads a file SaveLayoutToXml wrote; the panels keep their places.
        /// </summary>
        public void RestoreLayoutFromXml(string path)
        {
            // The file is only read and nothing in it is applied; DevExpress docks, sizes and
            // shows the panels as the saved layout describes.
            LayoutFile.Load(path);
        }
    }

    /// <summary>
    /// The client area of a dock panel.
    /// </summary>
    public class ControlContainer : Panel
    {
        public ControlContainer()
        {
            Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }

    /// <summary>
    /// A docked panel with a caption bar (and a close button that hides it and raises
    /// ClosedPanel). A change of Visibility raises VisibilityChanged. Visibility Hidden hides it; Visible and AutoHide show it (in an auto-hide
    /// container, Visible shows it open and AutoHide leaves only its caption at the edge). A
    /// Tabbed panel shows one of its child panels at a time, chosen by the tabs at its bottom.
    /// </summary>
    public class DockPanel : Panel
    {
        private const int CaptionHeight = 20;
        private DockingStyle m_dock = DockingStyle.Float;
        private DockVisibility m_visibility = DockVisibility.Visible;
        private DockPanel m_activeChild;
        private bool m_tabbed;
        private ToolStrip m_tabStrip;

        public DockPanel()
        {
            Padding = new Padding(0, CaptionHeight, 0, 0);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public bool FloatVertical { get; set; }
        public Guid ID { get; set; }
        /// <summary>
        /// Stored only: the caption and tabs here draw no image, while DevExpress shows the image
        /// at this index from the manager's Images.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }

        public event DockPanelEventHandler ClosedPanel;
        public event VisibilityChangedEventHandler VisibilityChanged;

        public new DockingStyle Dock
        {
            get { return m_dock; }
            set
            {
                m_dock = value;
                switch (value)
                {
                    case DockingStyle.Top:
                        base.Dock = System.Windows.Forms.DockStyle.Top;
                        break;
                    case DockingStyle.Bottom:
                        base.Dock = System.Windows.Forms.DockStyle.Bottom;
                        break;
                    case DockingStyle.Left:
                        base.Dock = System.Windows.Forms.DockStyle.Left;
                        break;
                    case DockingStyle.Right:
                        base.Dock = System.Windows.Forms.DockStyle.Right;
                        break;
                    case DockingStyle.Fill:
                        base.Dock = System.Windows.Forms.DockStyle.Fill;
                        break;
                    default:
                        // Float only sets the WinForms DockStyle.None, so the panel stays inside
                        // its parent; in DevExpress a floating panel is moved into its own
                        // floating window.
                        base.Dock = System.Windows.Forms.DockStyle.None;
                        break;
                }
            }
        }

        public DockVisibility Visibility
        {
            get { return m_visibility; }
            set
            {
                DockVisibility previous = m_visibility;
                m_visibility = value;
                ApplyVisibility();
                if (value != previous)
                {
                    VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(this));
                }
            }
        }

        public DockPanel ActiveChild
        {
            get { return m_activeChild; }
            set
            {
                m_activeChild = value;
                LayoutTabs();
            }
        }

        public bool Tabbed
        {
            get { return m_tabbed; }
            set
            {
                m_tabbed = value;
                Padding = new Padding(0, value ? 0 : CaptionHeight, 0, 0);
                LayoutTabs();
            }
        }

        private Rectangle CloseBox
        {
            get { return new Rectangle(ClientSize.Width - CaptionHeight, 0, CaptionHeight, CaptionHeight); }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is DockPanel)
            {
                LayoutTabs();
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            ApplyVisibility();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
            (Parent as DockPanel)?.LayoutTabs();
            Parent?.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_tabbed)
            {
                return;
            }
            Rectangle caption = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, caption, SystemColors.ActiveCaptionText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (Options.ShowCloseButton)
            {
                TextRenderer.DrawText(e.Graphics, "x", Font, CloseBox, SystemColors.ActiveCaptionText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!m_tabbed && Options.ShowCloseButton && e.Button == MouseButtons.Left && CloseBox.Contains(e.Location))
            {
                Visibility = DockVisibility.Hidden;
                ClosedPanel?.Invoke(this, new DockPanelEventArgs(this));
            }
        }

        private void ApplyVisibility()
        {
            DockPanel container = Parent as DockPanel;
            AutoHideContainer autoHide = Parent as AutoHideContainer;
            if (container != null && container.Tabbed)
            {
                container.LayoutTabs();
            }
            else if (autoHide != null)
            {
                autoHide.LayoutPanels();
            }
            else
            {
                Visible = m_visibility != DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// In a tabbed panel: shows the active child (or the first shown one) and a tab per shown child.
        /// </summary>
        internal void LayoutTabs()
        {
            if (!m_tabbed)
            {
                return;
            }
            List<DockPanel> shown = new List<DockPanel>();
            foreach (Control control in Controls)
            {
                DockPanel child = control as DockPanel;
                if (child != null && child.Visibility != DockVisibility.Hidden)
                {
                    shown.Add(child);
                }
            }
            if (!shown.Contains(m_activeChild))
            {
                m_activeChild = shown.Count > 0 ? shown[0] : m_activeChild;
            }
            if (m_tabStrip == null)
            {
                m_tabStrip = new ToolStrip { Dock = System.Windows.Forms.DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden };
                Controls.Add(m_tabStrip);
            }
            m_tabStrip.Items.Clear();
            foreach (Control control in Controls)
            {
                DockPanel child = control as DockPanel;
                if (child == null)
                {
                    continue;
                }
                child.Visible = child == m_activeChild && shown.Contains(child);
                if (shown.Contains(child))
                {
                    DockPanel tabPanel = child;
                    ToolStripButton tab = new ToolStripButton(child.Text) { Checked = child == m_activeChild };
                    tab.Click += delegate { BeginInvoke(new MethodInvoker(delegate { ActiveChild = tabPanel; })); };
                    m_tabStrip.Items.Add(tab);
                }
            }
        }
    }

    /// <summary>
    /// An edge strip that holds auto-hidden panels: it shows their captions and, when one is
    /// opened (a click on the strip, or Visibility Visible), the panel beside the strip.
    /// </summary>
    public class AutoHideContainer : Panel
    {
        private const int StripSize = 22;
        private readonly Dictionary<DockPanel, int> m_widths = new Dictionary<DockPanel, int>();

        public AutoHideContainer()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            DockPanel panel = e.Control as DockPanel;
            if (panel != null)
            {
                m_widths[panel] = Math.Max(panel.Width, 150);
                LayoutPanels();
            }
        }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            LayoutPanels();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle strip = StripBounds();
            int y = 4;
            foreach (DockPanel panel in m_widths.Keys)
            {
                if (panel.Visibility == DockVisibility.Hidden)
                {
                    continue;
                }
                string caption = panel.Text;
                foreach (Control child in panel.Controls)
                {
                    if (child is DockPanel && ((DockPanel)child).Visibility != DockVisibility.Hidden)
                    {
                        caption = child.Text;
                        break;
                    }
                }
                foreach (char c in caption)
                {
                    TextRenderer.DrawText(e.Graphics, c.ToString(), Font, new Point(strip.X + 4, y), ForeColor);
                    y += Font.Height;
                }
                y += 8;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!StripBounds().Contains(e.Location))
            {
                return;
            }
            // Every panel that is not hidden is toggled together, wherever on the strip the click
            // falls. DevExpress keeps a tab for each panel, slides out only the panel whose tab is
            // under the mouse, and does so on hover without a click.
            foreach (DockPanel panel in m_widths.Keys)
            {
                if (panel.Visibility != DockVisibility.Hidden)
                {
                    panel.Visibility = panel.Visibility == DockVisibility.Visible ? DockVisibility.AutoHide : DockVisibility.Visible;
                }
            }
        }

        private Rectangle StripBounds()
        {
            return Dock == System.Windows.Forms.DockStyle.Left
                ? new Rectangle(ClientSize.Width - StripSize, 0, StripSize, ClientSize.Height)
                : new Rectangle(0, 0, StripSize, ClientSize.Height);
        }

        internal void LayoutPanels()
        {
            int width = StripSize;
            foreach (KeyValuePair<DockPanel, int> pair in m_widths)
            {
                bool open = pair.Key.Visibility == DockVisibility.Visible;
                pair.Key.Visible = open;
                ((Control)pair.Key).Dock = System.Windows.Forms.DockStyle.Fill;
                if (open)
                {
                    width = Math.Max(width, StripSize + pair.Value);
                }
            }
            Padding = Dock == System.Windows.Forms.DockStyle.Left ? new Padding(0, 0, StripSize, 0) : new Padding(StripSize, 0, 0, 0);
            Width = width;
            Invalidate();
        }
    }
}
