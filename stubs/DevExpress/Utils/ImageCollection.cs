// Stand-in for DevExpress WinForms (DevExpress.Utils): ImageCollection, a component that holds a list of images.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// The serialized image list of a designer resource. The original stream format is not read:
    /// a collection given one keeps the images it already has.
    /// </summary>
    public class ImageCollectionStreamer
    {
    }

    /// <summary>
    /// The images of a collection; an index the collection does not hold reads as no image
    /// (the designer image streams are not read, so a collection may be empty).
    /// </summary>
    public class ImageCollectionImages : DxCollection<Image>
    {
        public new Image this[int index]
        {
            get { return index >= 0 && index < Count ? base[index] : null; }
            set { base[index] = value; }
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }
        public Color TransparentColor { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
