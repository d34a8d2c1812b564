// Stand-in for DevExpress WinForms (DevExpress.XtraLayout): a layout control that places its controls and their labels from the designer's item rectangles.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        /// <summary>
        /// The arguments are dropped and the struct holds no values, unlike DevExpress's Padding,
        /// which keeps Left, Right, Top and Bottom.
        /// </summary>
        public Padding(int left, int right, int top, int bottom)
        {
        }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInGroups }

    /// <summary>
    /// An item of a layout: Location and Size are relative to the content area of its group.
    /// </summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public bool AllowHotTrack { get; set; } = true;
        public string CustomizationFormText { get; set; } = "";
        public Point Location { get; set; }
        public string Name { get; set; } = "";
        public Size Size { get; set; }
        public string Text { get; set; } = "";
        public Size TextSize { get; set; }
        public virtual bool TextVisible { get; set; } = true;

        internal LayoutGroup ParentGroup { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class BaseLayoutItemCollection : DxCollection<BaseLayoutItem>
    {
        private readonly LayoutGroup m_owner;

        internal BaseLayoutItemCollection(LayoutGroup owner)
        {
            m_owner = owner;
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            item.ParentGroup = m_owner;
            base.InsertItem(index, item);
        }
    }

    public class LayoutItem : BaseLayoutItem
    {
    }

    /// <summary>
    /// Places Control in its rectangle, after its Text label when TextVisible.
    /// </summary>
    public class LayoutControlItem : LayoutItem
    {
        public Control Control { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        /// <summary>
        /// The label is always placed left of the control when arranging, whereas DevExpress places
        /// it above, below or to the right as TextLocation says.
        /// </summary>
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public override bool TextVisible { get; set; }
    }

    public class LayoutGroup : BaseLayoutItem
    {
        public LayoutGroup()
        {
            Items = new BaseLayoutItemCollection(this);
        }

        public BaseLayoutItemCollection Items { get; }
    }

    /// <summary>
    /// A group of items under a caption (when TextVisible); with ExpandButtonVisible a click on
    /// the caption collapses or expands it.
    /// </summary>
    public class LayoutControlGroup : LayoutGroup
    {
        private bool m_expanded = true;

        /// <summary>
        /// The whole caption acts as the expand button, marked by a "+ " or "- " prefix, whereas
        /// DevExpress draws a separate button at ExpandButtonLocation.
        /// </summary>
        public GroupElementLocation ExpandButtonLocation { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public Utils.Padding Spacing { get; set; }

        public bool Expanded
        {
            get { return m_expanded; }
            set
            {
                m_expanded = value;
                LayoutControl owner = Owner;
                if (owner != null)
                {
                    owner.Arrange();
                }
            }
        }

        internal LayoutControl OwnerControl { get; set; }

        internal LayoutControl Owner
        {
            get
            {
                BaseLayoutItem item = this;
                while (item.ParentGroup != null)
                {
                    item = item.ParentGroup;
                }
                return (item as LayoutControlGroup)?.OwnerControl;
            }
        }
    }

    /// <summary>
    /// Lays out the controls of its items: each item keeps its designer rectangle, fitted to the
    /// width of its group, widths scale with the control's width, items at the bottom edge
    /// stretch to the control's height, and a group expanded or collapsed at run time moves the
    /// items below it. Item labels and group captions are painted by the control.
    /// </summary>
    public class LayoutControl : Control, ISupportInitialize, IStyleController
    {
        private const int RootOffset = 2;
        private const int GroupOffset = 3;
        private const int CaptionHeight = 22;
        private const int ItemPadding = 5;
        private const int ItemPaddingFar = 6;
        private readonly Dictionary<LayoutControlGroup, bool> m_designExpanded = new Dictionary<LayoutControlGroup, bool>();
        private readonly List<KeyValuePair<Rectangle, string>> m_labels = new List<KeyValuePair<Rectangle, string>>();
        private readonly List<KeyValuePair<Rectangle, LayoutControlGroup>> m_captions = new List<KeyValuePair<Rectangle, LayoutControlGroup>>();
        private LayoutControlGroup m_root;
        private bool m_initializing;
        private bool m_arranging;

        public LayoutControl()
        {
            HiddenItems = new BaseLayoutItemCollection(null);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public BaseLayoutItemCollection HiddenItems { get; }

        public LayoutControlGroup Root
        {
            get { return m_root; }
            set
            {
                m_root = value;
                if (value != null)
                {
                    value.OwnerControl = this;
                }
                Arrange();
            }
        }

        public void BeginInit()
        {
            m_initializing = true;
        }

        public void EndInit()
        {
            m_initializing = false;
            Arrange();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Arrange();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (KeyValuePair<Rectangle, string> label in m_labels)
            {
                TextRenderer.DrawText(e.Graphics, label.Value, Font, label.Key, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            foreach (KeyValuePair<Rectangle, LayoutControlGroup> caption in m_captions)
            {
                string text = caption.Value.ExpandButtonVisible ? (caption.Value.Expanded ? "- " : "+ ") + caption.Value.Text : caption.Value.Text;
                e.Graphics.FillRectangle(SystemBrushes.Control, caption.Key);
                TextRenderer.DrawText(e.Graphics, text, Font, caption.Key, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (KeyValuePair<Rectangle, LayoutControlGroup> caption in m_captions)
            {
                if (caption.Value.ExpandButtonVisible && caption.Key.Contains(e.Location))
                {
                    caption.Value.Expanded = !caption.Value.Expanded;
                    return;
                }
            }
        }

        /// <summary>
        /// Places every item's control from the designer rectangles (see the class summary).
        /// </summary>
        internal void Arrange()
        {
            if (m_root == null || m_initializing || m_arranging)
            {
                return;
            }
            m_arranging = true;
            try
            {
                ArrangeItems();
            }
            finally
            {
                m_arranging = false;
            }
        }

        private void ArrangeItems()
        {
            Dictionary<BaseLayoutItem, Rectangle> design = new Dictionary<BaseLayoutItem, Rectangle>();
            Dictionary<BaseLayoutItem, bool> shown = new Dictionary<BaseLayoutItem, bool>();
            Collect(m_root, new Point(RootOffset, RootOffset), true, design, shown);
            Dictionary<BaseLayoutItem, Rectangle> placed = new Dictionary<BaseLayoutItem, Rectangle>();
            float scale = m_root.Size.Width > 0 ? ClientSize.Width / (float)m_root.Size.Width : 1f;
            foreach (KeyValuePair<BaseLayoutItem, Rectangle> pair in design)
            {
                Rectangle r = pair.Value;
                LayoutGroup group = pair.Key.ParentGroup;
                int right = group == null || group == m_root ? r.Right : Math.Min(r.Right, design[group].Right - GroupOffset);
                placed[pair.Key] = new Rectangle((int)(r.X * scale), r.Y, (int)(right * scale) - (int)(r.X * scale), r.Height);
            }
            // Groups whose expanded state differs from the designer's grow or shrink and move the items below them
            // (not their own items, which lie below a group designed collapsed).
            foreach (KeyValuePair<LayoutControlGroup, bool> pair in m_designExpanded)
            {
                LayoutControlGroup group = pair.Key;
                if (!design.ContainsKey(group) || group.Expanded == pair.Value || !group.TextVisible)
                {
                    continue;
                }
                Rectangle g = design[group];
                int content = 0;
                foreach (BaseLayoutItem child in group.Items)
                {
                    content = Math.Max(content, child.Location.Y + child.Size.Height);
                }
                int height = group.Expanded ? CaptionHeight + content + 2 * GroupOffset : CaptionHeight + GroupOffset;
                int delta = height - g.Height;
                foreach (KeyValuePair<BaseLayoutItem, Rectangle> other in design)
                {
                    Rectangle r = placed[other.Key];
                    if (other.Value.Top >= g.Bottom && other.Key.ParentGroup != group)
                    {
                        r.Y += delta;
                    }
                    else if (other.Value.Contains(g))
                    {
                        r.Height += delta;
                    }
                    placed[other.Key] = r;
                }
            }
            // Items at the bottom edge keep their distance to it (items of a group designed collapsed lie past it).
            int designBottom = m_root.Size.Height;
            foreach (KeyValuePair<BaseLayoutItem, Rectangle> pair in design)
            {
                if (pair.Value.Bottom >= designBottom - RootOffset - 1 && pair.Value.Bottom <= designBottom && pair.Key != m_root)
                {
                    Rectangle r = placed[pair.Key];
                    r.Height = Math.Max(0, ClientSize.Height - (designBottom - pair.Value.Bottom) - r.Y);
                    placed[pair.Key] = r;
                }
            }
            m_labels.Clear();
            m_captions.Clear();
            foreach (KeyValuePair<BaseLayoutItem, Rectangle> pair in placed)
            {
                Rectangle r = pair.Value;
                LayoutControlGroup group = pair.Key as LayoutControlGroup;
                if (group != null && group != m_root && group.TextVisible && shown[group])
                {
                    m_captions.Add(new KeyValuePair<Rectangle, LayoutControlGroup>(new Rectangle(r.X, r.Y, r.Width, CaptionHeight - 2), group));
                }
                LayoutControlItem item = pair.Key as LayoutControlItem;
                if (item == null || item.Control == null)
                {
                    continue;
                }
                item.Control.Visible = shown[item];
                Rectangle inner = new Rectangle(r.X + ItemPadding, r.Y + ItemPadding,
                    Math.Max(0, r.Width - ItemPadding - ItemPaddingFar), Math.Max(0, r.Height - ItemPadding - ItemPaddingFar));
                if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
                {
                    int textWidth = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width;
                    if (shown[item])
                    {
                        m_labels.Add(new KeyValuePair<Rectangle, string>(new Rectangle(inner.X, inner.Y, textWidth, inner.Height), item.Text));
                    }
                    inner = new Rectangle(inner.X + textWidth + item.TextToControlDistance, inner.Y,
                        Math.Max(0, inner.Width - textWidth - item.TextToControlDistance), inner.Height);
                }
                if (item.Control is BaseEdit)
                {
                    inner.Height = Math.Min(inner.Height, item.Control.Height);
                }
                item.Control.Bounds = inner;
            }
            Invalidate();
        }

        /// <summary>
        /// The designer rectangles of group and all items under it, in this control's coordinates.
        /// </summary>
        private void Collect(LayoutGroup group, Point origin, bool visible, Dictionary<BaseLayoutItem, Rectangle> design, Dictionary<BaseLayoutItem, bool> shown)
        {
            bool isRoot = group == m_root;
            Rectangle bounds = isRoot ? new Rectangle(0, 0, group.Size.Width, group.Size.Height) : new Rectangle(origin + (Size)group.Location, group.Size);
            design[group] = bounds;
            shown[group] = visible;
            LayoutControlGroup controlGroup = group as LayoutControlGroup;
            if (controlGroup != null && !m_designExpanded.ContainsKey(controlGroup))
            {
                m_designExpanded[controlGroup] = controlGroup.Expanded;
            }
            bool childrenVisible = visible && (controlGroup == null || controlGroup.Expanded);
            Point content = isRoot ? origin : new Point(bounds.X + GroupOffset, bounds.Y + (group.TextVisible ? CaptionHeight : GroupOffset));
            foreach (BaseLayoutItem item in group.Items)
            {
                LayoutGroup child = item as LayoutGroup;
                if (child != null)
                {
                    Collect(child, content, childrenVisible, design, shown);
                }
                else
                {
                    design[item] = new Rectangle(content + (Size)item.Location, item.Size);
                    shown[item] = childrenVisible;
                }
            }
        }
    }
}
