// Stand-in for DevExpress WinForms (DevExpress.XtraBars): bar items and their links, shown as WinForms tool strip and menu items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }

    public enum BarItemLinkAlignment { Default, Left, Right }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarManagerCategory
    {
        public BarManagerCategory(string name, Guid guid)
        {
        }
    }

    /// <summary>
    /// A command of a bar, menu or ribbon. Every place that links the item shows it through a
    /// tool strip or menu item of its own (a view); Caption, Enabled, Visibility, Glyph and the
    /// check state are shown on all views at once, and a click on any view fires the item's events.
    /// </summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> m_views = new List<ToolStripItem>();
        private string m_caption = "";
        private bool m_enabled = true;
        private BarItemVisibility m_visibility;
        private Image m_glyph;
        private Image m_largeGlyph;
        private SuperToolTip m_superTip;
        private string m_hint = "";

        public int Id { get; set; }
        public string Name { get; set; } = "";
        public Guid CategoryGuid { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public string Description { get; set; } = "";

        public string Caption
        {
            get { return m_caption; }
            set { m_caption = value ?? ""; UpdateViews(); }
        }

        public bool Enabled
        {
            get { return m_enabled; }
            set { m_enabled = value; UpdateViews(); }
        }

        public BarItemVisibility Visibility
        {
            get { return m_visibility; }
            set { m_visibility = value; UpdateViews(); }
        }

        public Image Glyph
        {
            get { return m_glyph; }
            set { m_glyph = value; UpdateViews(); }
        }

        public Image LargeGlyph
        {
            get { return m_largeGlyph; }
            set { m_largeGlyph = value; UpdateViews(); }
        }

        public SuperToolTip SuperTip
        {
            get { return m_superTip; }
            set { m_superTip = value; UpdateViews(); }
        }

        public string Hint
        {
            get { return m_hint; }
            set { m_hint = value ?? ""; UpdateViews(); }
        }

        public event ItemClickEventHandler ItemClick;

        /// <summary>
        /// A new view of the item for a tool strip (inMenu false) or a drop-down menu.
        /// </summary>
        internal ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view = CreateViewCore(inMenu);
            view.Tag = this;
            ToolStripSplitButton split = view as ToolStripSplitButton;
            if (split != null)
            {
                split.ButtonClick += delegate { OnViewClick(); };
            }
            else
            {
                view.Click += delegate { OnViewClick(); };
            }
            m_views.Add(view);
            UpdateView(view);
            return view;
        }

        /// <summary>
        /// Forgets the views among items (and their drop-downs) and removes them.
        /// </summary>
        internal static void ReleaseViews(ToolStripItemCollection items)
        {
            foreach (ToolStripItem view in items)
            {
                BarItem item = view.Tag as BarItem;
                if (item != null)
                {
                    item.m_views.Remove(view);
                }
                ToolStripDropDownItem dropDown = view as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    ReleaseViews(dropDown.DropDownItems);
                }
            }
            items.Clear();
        }

        protected virtual ToolStripItem CreateViewCore(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }

        internal virtual void UpdateView(ToolStripItem view)
        {
            view.Text = m_caption;
            view.Enabled = m_enabled;
            view.Visible = m_visibility != BarItemVisibility.Never && m_visibility != BarItemVisibility.OnlyInCustomizing;
            view.Image = m_glyph ?? m_largeGlyph;
            view.ToolTipText = m_superTip != null ? m_superTip.ToPlainText() : m_hint;
        }

        protected void UpdateViews()
        {
            foreach (ToolStripItem view in m_views)
            {
                UpdateView(view);
            }
        }

        internal virtual void OnViewClick()
        {
            OnItemClick();
        }

        protected void OnItemClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }
    }

    public class BarBaseButtonItem : BarItem
    {
    }

    /// <summary>
    /// A button. With ButtonStyle Check a click toggles Down; with ButtonStyle DropDown and a
    /// DropDownControl (a popup menu or popup container) its drop-down part shows that control.
    /// </summary>
    public class BarButtonItem : BarBaseButtonItem
    {
        private bool m_down;

        public BarButtonStyle ButtonStyle { get; set; }
        public IPopupControl DropDownControl { get; set; }
        public bool DropDownEnabled { get; set; } = true;
        public int LargeImageIndex { get; set; } = -1;

        public bool Down
        {
            get { return m_down; }
            set { m_down = value; UpdateViews(); }
        }

        protected override ToolStripItem CreateViewCore(bool inMenu)
        {
            IDropDownSource source = DropDownControl as IDropDownSource;
            if (ButtonStyle != BarButtonStyle.DropDown || source == null || !DropDownEnabled)
            {
                return base.CreateViewCore(inMenu);
            }
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripSplitButton();
            source.Fill(view);
            view.DropDownOpening += delegate { source.Fill(view); };
            return view;
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            SetChecked(view, m_down);
        }

        internal override void OnViewClick()
        {
            if (ButtonStyle == BarButtonStyle.Check)
            {
                Down = !Down;
            }
            base.OnViewClick();
        }

        internal static void SetChecked(ToolStripItem view, bool value)
        {
            ToolStripButton button = view as ToolStripButton;
            if (button != null)
            {
                button.Checked = value;
            }
            ToolStripMenuItem menuItem = view as ToolStripMenuItem;
            if (menuItem != null)
            {
                menuItem.Checked = value;
            }
        }
    }

    /// <summary>
    /// A check button: a click toggles Checked; every change of Checked fires CheckedChanged.
    /// </summary>
    public class BarCheckItem : BarBaseButtonItem
    {
        private bool m_checked;

        public bool CloseSubMenuOnClick { get; set; } = true;

        public bool Checked
        {
            get { return m_checked; }
            set
            {
                if (m_checked == value)
                {
                    return;
                }
                m_checked = value;
                UpdateViews();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs());
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            BarButtonItem.SetChecked(view, m_checked);
        }

        internal override void OnViewClick()
        {
            Checked = !Checked;
            base.OnViewClick();
        }
    }

    /// <summary>
    /// A text shown in a bar (e.g. a status bar message); Caption changes show at once.
    /// </summary>
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }

        protected override ToolStripItem CreateViewCore(bool inMenu)
        {
            return new ToolStripLabel();
        }
    }

    /// <summary>
    /// An editor in a bar: its caption and an editor made from Edit.
    /// </summary>
    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public int Width { get; set; } = 100;

        protected override ToolStripItem CreateViewCore(bool inMenu)
        {
            Panel panel = new Panel { Height = 21 };
            Label label = new Label { AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft };
            panel.Controls.Add(label);
            if (Edit != null)
            {
                BaseEdit editor = Edit.CreateEditor();
                editor.Dock = DockStyle.Right;
                editor.Width = Width;
                panel.Controls.Add(editor);
            }
            return NewHost(panel, new Size(Width + 60, 21));
        }

        /// <summary>
        /// A host for control. Mono's host disposes its control when finalized, on the finalizer
        /// thread, which breaks WinForms; a discarded host is therefore never finalized.
        /// </summary>
        internal static ToolStripControlHost NewHost(Control control, Size size)
        {
            ToolStripControlHost host = new ToolStripControlHost(control) { AutoSize = false, Size = size };
            GC.SuppressFinalize(host);
            return host;
        }

        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            Control panel = ((ToolStripControlHost)view).Control;
            panel.Controls[0].Text = Caption;
        }

        internal override void OnViewClick()
        {
        }
    }

    /// <summary>
    /// An item that holds links to other items and shows them as its drop-down.
    /// </summary>
    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }

        protected override ToolStripItem CreateViewCore(bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            ItemLinks.Fill(view.DropDownItems, true);
            view.DropDownOpening += delegate
            {
                ReleaseViews(view.DropDownItems);
                ItemLinks.Fill(view.DropDownItems, true);
            };
            return view;
        }

        internal override void OnViewClick()
        {
        }
    }

    public class BarSubItem : BarLinkContainerItem
    {
    }

    /// <summary>
    /// The place of an item in a bar, menu or ribbon group; BeginGroup puts a separator before it.
    /// </summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLinkCollection : DxCollection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, string keyTip)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip)
        {
            return Add(item, beginGroup);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }

        /// <summary>
        /// Adds a view of every linked item to target, with separators before groups.
        /// </summary>
        internal void Fill(ToolStripItemCollection target, bool inMenu)
        {
            foreach (BarItemLink link in this)
            {
                if (link.BeginGroup && target.Count > 0)
                {
                    target.Add(new ToolStripSeparator());
                }
                target.Add(link.Item.CreateView(inMenu));
            }
        }
    }

    /// <summary>
    /// The designer's record of a link; adding one adds the link to its owner's ItemLinks.
    /// </summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        internal BarItem Item { get; }
        internal bool BeginGroup { get; }
    }

    public class LinksInfo : DxCollection<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection m_links;

        internal LinksInfo(BarItemLinkCollection links)
        {
            m_links = links;
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            m_links.Add(item.Item, item.BeginGroup);
        }
    }

    public class BarItems : DxCollection<BarItem>
    {
    }

    /// <summary>
    /// A control or menu that a drop-down button can show.
    /// </summary>
    public interface IPopupControl
    {
        void HidePopup();
    }

    /// <summary>
    /// Fills the drop-down of a tool strip item with the popup's content.
    /// </summary>
    internal interface IDropDownSource
    {
        void Fill(ToolStripDropDownItem owner);
    }

    /// <summary>
    /// A menu of item links: ShowPopup shows them as a context menu at a screen point.
    /// </summary>
    public class PopupMenuBase : Component, ISupportInitialize, IPopupControl, IDropDownSource
    {
        private ContextMenuStrip m_menu;
        private ToolStripDropDownItem m_owner;

        public PopupMenuBase()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; set; }
        public string Name { get; set; } = "";

        public void ShowPopup(Point point)
        {
            HidePopup();
            if (m_menu != null)
            {
                BarItem.ReleaseViews(m_menu.Items);
                m_menu.Dispose();
            }
            m_menu = new ContextMenuStrip();
            FillMenu(m_menu.Items);
            m_menu.Show(point);
        }

        public void HidePopup()
        {
            if (m_menu != null)
            {
                m_menu.Close();
            }
            if (m_owner != null)
            {
                m_owner.HideDropDown();
            }
        }

        void IDropDownSource.Fill(ToolStripDropDownItem owner)
        {
            m_owner = owner;
            BarItem.ReleaseViews(owner.DropDownItems);
            FillMenu(owner.DropDownItems);
        }

        internal virtual void FillMenu(ToolStripItemCollection items)
        {
            ItemLinks.Fill(items, true);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class PopupMenu : PopupMenuBase
    {
        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
        {
            container?.Add(this);
        }

        public Ribbon.RibbonControl Ribbon { get; set; }
    }

    /// <summary>
    /// A panel of controls shown as a drop-down (by a drop-down button or the application menu).
    /// </summary>
    public class PopupControlContainer : Panel, ISupportInitialize, IPopupControl, IDropDownSource
    {
        private ToolStripDropDownItem m_owner;

        public PopupControlContainer()
        {
        }

        public PopupControlContainer(IContainer container)
        {
            container?.Add(this);
        }

        public new XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public void HidePopup()
        {
            if (m_owner != null)
            {
                m_owner.HideDropDown();
            }
        }

        void IDropDownSource.Fill(ToolStripDropDownItem owner)
        {
            m_owner = owner;
            owner.DropDownItems.Clear();
            owner.DropDownItems.Add(CreateHost());
        }

        /// <summary>
        /// A tool strip item that shows this container (moved out of wherever it was).
        /// </summary>
        internal ToolStripControlHost CreateHost()
        {
            if (Parent != null)
            {
                Parent.Controls.Remove(this);
            }
            Visible = true;
            return BarEditItem.NewHost(this, Size);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
