// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Ribbon, DevExpress.XtraBars): galleries and the ribbon gallery item, shown as a drop-down list of image items.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public string Caption { get; set; } = "";
        public string Hint { get; set; } = "";
        public Image Image { get; set; }
        public Image HoverImage { get; set; }
    }

    public class GalleryItemCollection : DxCollection<GalleryItem>
    {
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; } = "";
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemGroupCollection : DxCollection<GalleryItemGroup>
    {
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item)
        {
            Item = item;
        }

        public GalleryItem Item { get; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class BaseGallery
    {
        public bool AllowHoverImages { get; set; }
        public int ColumnCount { get; set; }
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public Size ImageSize { get; set; }
    }

    /// <summary>
    /// The gallery of a drop-down: CreateFrom copies the groups and items of a ribbon gallery.
    /// </summary>
    public class InplaceGallery : BaseGallery
    {
        public bool AllowFilter { get; set; }
        public bool ShowGroupCaption { get; set; } = true;
        public bool ShowItemText { get; set; } = true;

        public void CreateFrom(RibbonGalleryItemGallery gallery)
        {
            Groups.Clear();
            foreach (GalleryItemGroup group in gallery.Groups)
            {
                GalleryItemGroup copy = new GalleryItemGroup { Caption = group.Caption };
                foreach (GalleryItem item in group.Items)
                {
                    copy.Items.Add(new GalleryItem { Caption = item.Caption, Hint = item.Hint, Image = item.Image, HoverImage = item.HoverImage });
                }
                Groups.Add(copy);
            }
        }
    }

    public class InplaceGalleryEventArgs : EventArgs
    {
        public InplaceGalleryEventArgs(InplaceGallery popupGallery)
        {
            PopupGallery = popupGallery;
        }

        public InplaceGallery PopupGallery { get; }
    }

    public delegate void InplaceGalleryEventHandler(object sender, InplaceGalleryEventArgs e);

    /// <summary>
    /// The gallery of a ribbon gallery item. Opening its drop-down raises InitDropDownGallery
    /// (a handler fills the popup gallery, e.g. by CreateFrom); choosing an item raises ItemClick.
    /// </summary>
    public class RibbonGalleryItemGallery : BaseGallery
    {
        public bool FixedHoverImageSize { get; set; }
        public Locations ItemImageLocation { get; set; }
        public int RowCount { get; set; }

        public event InplaceGalleryEventHandler InitDropDownGallery;
        public event GalleryItemClickEventHandler ItemClick;

        /// <summary>
        /// Nothing is cached: the drop-down reads the groups each time it opens.
        /// </summary>
        public void RefreshGallery()
        {
        }

        internal void Fill(ToolStripItemCollection target)
        {
            InplaceGallery popup = new InplaceGallery();
            if (InitDropDownGallery != null)
            {
                InitDropDownGallery(this, new InplaceGalleryEventArgs(popup));
            }
            else
            {
                popup.CreateFrom(this);
            }
            target.Clear();
            foreach (GalleryItemGroup group in popup.Groups)
            {
                if (popup.ShowGroupCaption && !string.IsNullOrEmpty(group.Caption))
                {
                    target.Add(new ToolStripLabel(group.Caption));
                }
                foreach (GalleryItem item in group.Items)
                {
                    GalleryItem clicked = item;
                    // Only Image is shown. HoverImage, ImageSize and ColumnCount are not used,
                    // whereas DevExpress lays the items out in a grid and shows the hover image
                    // when AllowHoverImages is on.
                    ToolStripMenuItem view = new ToolStripMenuItem(popup.ShowItemText ? item.Caption : "", item.Image) { ToolTipText = string.IsNullOrEmpty(item.Hint) ? item.Caption : item.Hint };
                    if (!popup.ShowItemText)
                    {
                        view.DisplayStyle = ToolStripItemDisplayStyle.Image;
                        view.ImageScaling = ToolStripItemImageScaling.None;
                    }
                    view.Click += delegate { ItemClick?.Invoke(this, new GalleryItemClickEventArgs(clicked)); };
                    target.Add(view);
                }
            }
        }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>
    /// A ribbon item that drops down its gallery.
    /// </summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGalleryItemGallery Gallery { get; } = new RibbonGalleryItemGallery();

        /// <summary>
        /// Only a drop-down list is offered. DevExpress also draws the gallery's items inside the
        /// ribbon, in rows and columns, next to the button that opens the drop-down.
        /// </summary>
        protected override ToolStripItem CreateViewCore(bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.DropDownItems.Add(new ToolStripSeparator());
            view.DropDownOpening += delegate { Gallery.Fill(view.DropDownItems); };
            return view;
        }

        internal override void OnViewClick()
        {
        }
    }
}
