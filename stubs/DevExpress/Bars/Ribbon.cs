// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Ribbon): the ribbon as a strip of page tabs above a tool strip of the selected page's items, its status bar and application menu.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
    }

    public class BarManagerCategoryCollection : DxCollection<BarManagerCategory>
    {
    }

    public class RibbonBarItems : DxCollection<BarItem>
    {
    }

    /// <summary>
    /// A group of item links on a ribbon page.
    /// </summary>
    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup()
        {
            ItemLinks.Changed += delegate { Page?.Ribbon?.ShowPages(); };
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string KeyTip { get; set; } = "";
        public string Name { get; set; } = "";
        public bool ShowCaptionButton { get; set; } = true;
        public string Text { get; set; } = "";

        internal RibbonPage Page { get; set; }
    }

    public class RibbonPageGroupCollection : DxCollection<RibbonPageGroup>
    {
        private readonly RibbonPage m_page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            m_page = page;
        }

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            item.Page = m_page;
            base.InsertItem(index, item);
        }

        protected override void OnChanged()
        {
            base.OnChanged();
            m_page.Ribbon?.ShowPages();
        }
    }

    /// <summary>
    /// A ribbon page: a tab that, when selected, shows the items of its groups.
    /// </summary>
    public class RibbonPage : Component
    {
        private string m_text = "";
        private bool m_visible = true;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPageGroupCollection Groups { get; }
        public string KeyTip { get; set; } = "";
        public string Name { get; set; } = "";

        public string Text
        {
            get { return m_text; }
            set { m_text = value ?? ""; Ribbon?.ShowPages(); }
        }

        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; Ribbon?.ShowPages(); }
        }

        internal RibbonControl Ribbon { get; set; }
    }

    public class RibbonPageCollection : DxCollection<RibbonPage>
    {
        private readonly RibbonControl m_ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            m_ribbon = ribbon;
        }

        protected override void InsertItem(int index, RibbonPage item)
        {
            item.Ribbon = m_ribbon;
            base.InsertItem(index, item);
        }

        protected override void OnChanged()
        {
            base.OnChanged();
            m_ribbon.ShowPages();
        }
    }

    /// <summary>
    /// The quick access toolbar: item links shown at the right of the page tabs.
    /// </summary>
    public class RibbonQuickAccessToolbar
    {
        private readonly RibbonControl m_ribbon;

        internal RibbonQuickAccessToolbar(RibbonControl ribbon)
        {
            m_ribbon = ribbon;
            ItemLinks.Changed += delegate { m_ribbon.ShowPages(); };
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool ShowCustomizeItem { get; set; } = true;

        /// <summary>
        /// Writes the captions of the toolbar's items.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            foreach (BarItemLink link in ItemLinks)
            {
                values.Add(new KeyValuePair<string, string>(link.Item.Name, link.Item.Caption));
            }
            LayoutFile.Save(path, "RibbonQuickAccessToolbar", values);
        }

        /// <summary>
        /// Reads a file SaveLayoutToXml wrote; the toolbar keeps its items.
        /// </summary>
        public void RestoreLayoutFromXml(string path)
        {
            LayoutFile.Load(path);
        }
    }

    /// <summary>
    /// The ribbon: a strip with the application button, a tab per visible page and the quick
    /// access items, above a strip with the items of the selected page's groups (hidden while
    /// Minimized; a double click on a tab toggles Minimized). When no visible page is selected,
    /// the first visible one is.
    /// </summary>
    public class RibbonControl : Control
    {
        private readonly ToolStrip m_tabStrip;
        private readonly ToolStrip m_itemStrip;
        private RibbonPage m_selectedPage;
        private bool m_minimized;
        private bool m_showPending;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Toolbar = new RibbonQuickAccessToolbar(this);
            m_itemStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(16, 16) };
            m_tabStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            Controls.Add(m_itemStrip);
            Controls.Add(m_tabStrip);
            Dock = DockStyle.Top;
        }

        public RibbonPageCollection Pages { get; }
        public RibbonQuickAccessToolbar Toolbar { get; }
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ApplicationMenu ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonKeyTip { get; set; } = "";
        public Bitmap ApplicationIcon { get; set; }
        public bool AutoSizeItems { get; set; }
        public ImageCollection Images { get; set; }
        public ImageCollection LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public RibbonStatusBar StatusBar { get; set; }

        public event EventHandler SelectedPageChanged;

        public RibbonPage SelectedPage
        {
            get { return m_selectedPage; }
            set
            {
                if (m_selectedPage == value)
                {
                    return;
                }
                m_selectedPage = value;
                ShowPages();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool Minimized
        {
            get { return m_minimized; }
            set
            {
                m_minimized = value;
                ShowPages();
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Rebuild();
        }

        /// <summary>
        /// Rebuilds both strips soon (after the click being handled, which may come from one of them).
        /// </summary>
        internal void ShowPages()
        {
            if (!Created || m_showPending)
            {
                return;
            }
            m_showPending = true;
            BeginInvoke(new MethodInvoker(Rebuild));
        }

        /// <summary>
        /// Builds both strips from the pages, the selected page and the quick access items.
        /// </summary>
        private void Rebuild()
        {
            m_showPending = false;
            if (m_selectedPage == null || !m_selectedPage.Visible)
            {
                // Like a click on the first shown tab: a ribbon always has a visible page selected.
                foreach (RibbonPage page in Pages)
                {
                    if (page.Visible)
                    {
                        SelectedPage = page;
                        break;
                    }
                }
            }
            BarItem.ReleaseViews(m_tabStrip.Items);
            BarItem.ReleaseViews(m_itemStrip.Items);
            if (ApplicationButtonDropDownControl != null)
            {
                ToolStripButton appButton = new ToolStripButton(ApplicationIcon == null ? "=" : "", ApplicationIcon);
                appButton.Click += delegate
                {
                    Rectangle bounds = appButton.Bounds;
                    ApplicationButtonDropDownControl.ShowPopup(m_tabStrip.PointToScreen(new Point(bounds.Left, bounds.Bottom)));
                };
                m_tabStrip.Items.Add(appButton);
            }
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible)
                {
                    continue;
                }
                RibbonPage tabPage = page;
                ToolStripButton tab = new ToolStripButton(page.Text) { Checked = page == m_selectedPage };
                tab.Click += delegate { SelectedPage = tabPage; };
                tab.DoubleClickEnabled = true;
                tab.DoubleClick += delegate { Minimized = !Minimized; };
                m_tabStrip.Items.Add(tab);
            }
            for (int i = Toolbar.ItemLinks.Count - 1; i >= 0; i--)
            {
                ToolStripItem view = Toolbar.ItemLinks[i].Item.CreateView(false);
                view.Alignment = ToolStripItemAlignment.Right;
                if (view.Image != null)
                {
                    view.DisplayStyle = ToolStripItemDisplayStyle.Image;
                }
                m_tabStrip.Items.Add(view);
            }
            if (m_selectedPage != null)
            {
                foreach (RibbonPageGroup group in m_selectedPage.Groups)
                {
                    if (m_itemStrip.Items.Count > 0)
                    {
                        m_itemStrip.Items.Add(new ToolStripSeparator());
                    }
                    group.ItemLinks.Fill(m_itemStrip.Items, false);
                }
            }
            m_itemStrip.Visible = !m_minimized;
            Height = m_tabStrip.PreferredSize.Height + (m_minimized ? 0 : m_itemStrip.PreferredSize.Height);
        }
    }

    /// <summary>
    /// The status bar under a ribbon form: a strip of item links docked at the bottom.
    /// </summary>
    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip m_strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };

        public RibbonStatusBar()
        {
            Controls.Add(m_strip);
            Dock = DockStyle.Bottom;
            ItemLinks.Changed += delegate
            {
                BarItem.ReleaseViews(m_strip.Items);
                ItemLinks.Fill(m_strip.Items, false);
                Height = m_strip.PreferredSize.Height;
            };
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }

    /// <summary>
    /// The application button's menu: its item links and, when ShowRightPane is on, the right pane container.
    /// </summary>
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu()
        {
        }

        public ApplicationMenu(IContainer container)
            : base(container)
        {
        }

        public Control BottomPaneControlContainer { get; set; }
        public PopupControlContainer RightPaneControlContainer { get; set; }
        public int RightPaneWidth { get; set; }
        public bool ShowRightPane { get; set; }

        internal override void FillMenu(ToolStripItemCollection items)
        {
            base.FillMenu(items);
            if (ShowRightPane && RightPaneControlContainer != null)
            {
                items.Add(new ToolStripSeparator());
                items.Add(RightPaneControlContainer.CreateHost());
            }
        }
    }
}
