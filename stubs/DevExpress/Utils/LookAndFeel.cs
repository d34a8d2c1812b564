// Stand-in for DevExpress WinForms (DevExpress.LookAndFeel, DevExpress.Skins): skin names, the active skin and simple skin painters.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;

namespace DevExpress.Skins
{
    /// <summary>
    /// One skin: its name and the colour its painters draw with.
    /// </summary>
    public class SkinContainer
    {
        internal SkinContainer(string name, Color color)
        {
            SkinName = name;
            Color = color;
        }

        public string SkinName { get; }

        internal Color Color { get; }
    }

    public class SkinContainerCollection : DevExpress.Utils.DxCollection<SkinContainer>
    {
        internal SkinContainer Find(string name)
        {
            foreach (SkinContainer skin in this)
            {
                if (skin.SkinName == name)
                {
                    return skin;
                }
            }
            return null;
        }
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        /// <summary>
        /// Only these twelve skins exist, each a single colour, whereas a DevExpress skin holds
        /// images and colours for each element.
        /// </summary>
        private SkinManager()
        {
            Skins.Add(new SkinContainer("Caramel", Color.FromArgb(222, 199, 160)));
            Skins.Add(new SkinContainer("Money Twins", Color.FromArgb(160, 190, 230)));
            Skins.Add(new SkinContainer("Lilian", Color.FromArgb(230, 230, 240)));
            Skins.Add(new SkinContainer("The Asphalt World", Color.FromArgb(150, 150, 150)));
            Skins.Add(new SkinContainer("iMaginary", Color.FromArgb(235, 240, 250)));
            Skins.Add(new SkinContainer("Black", Color.FromArgb(70, 70, 70)));
            Skins.Add(new SkinContainer("Blue", Color.FromArgb(120, 160, 220)));
            Skins.Add(new SkinContainer("Office 2007 Blue", Color.FromArgb(191, 219, 255)));
            Skins.Add(new SkinContainer("Office 2007 Black", Color.FromArgb(83, 83, 83)));
            Skins.Add(new SkinContainer("Office 2007 Silver", Color.FromArgb(208, 212, 221)));
            Skins.Add(new SkinContainer("Office 2007 Green", Color.FromArgb(190, 220, 180)));
            Skins.Add(new SkinContainer("Office 2007 Pink", Color.FromArgb(240, 200, 215)));
        }

        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();
    }
}

namespace DevExpress.LookAndFeel
{
    internal enum PainterKind { GroupPanel, Border, Button }

    /// <summary>
    /// Draws one kind of element in the colour of its look-and-feel's skin.
    /// </summary>
    public class ObjectPainter
    {
        private readonly UserLookAndFeel m_owner;
        private readonly PainterKind m_kind;

        internal ObjectPainter(UserLookAndFeel owner, PainterKind kind)
        {
            m_owner = owner;
            m_kind = kind;
        }

        /// <summary>
        /// Paints flat GDI+ shapes in the skin colour, or in SystemColors.Control for an unknown
        /// skin name, where a DevExpress painter draws the skin's element images.
        /// </summary>
        public void DrawObject(StyleObjectInfoArgs e)
        {
            SkinContainer skin = SkinManager.Default.Skins.Find(m_owner.ActiveSkinName);
            Color color = skin == null ? SystemColors.Control : skin.Color;
            Graphics g = e.Cache.Graphics;
            Rectangle r = e.Bounds;
            switch (m_kind)
            {
                case PainterKind.GroupPanel:
                    using (Brush brush = new SolidBrush(color))
                    {
                        g.FillRectangle(brush, r);
                    }
                    break;
                case PainterKind.Border:
                    using (Pen pen = new Pen(ControlPaint.Dark(color)))
                    {
                        g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                    }
                    break;
                default:
                    using (Brush brush = new SolidBrush(ControlPaint.Light(color)))
                    using (Pen pen = new Pen(ControlPaint.Dark(color)))
                    {
                        g.FillRectangle(brush, r);
                        g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                    }
                    break;
            }
        }
    }

    public class LookAndFeelPainters
    {
        internal LookAndFeelPainters(UserLookAndFeel owner)
        {
            GroupPanel = new ObjectPainter(owner, PainterKind.GroupPanel);
            Border = new ObjectPainter(owner, PainterKind.Border);
            Button = new ObjectPainter(owner, PainterKind.Button);
        }

        public ObjectPainter GroupPanel { get; }
        public ObjectPainter Border { get; }
        public ObjectPainter Button { get; }
    }

    /// <summary>
    /// The skin a control (or, through Default, the whole program) uses. A control's own
    /// look-and-feel follows Default until SetSkinStyle gives it a skin of its own.
    /// </summary>
    public class UserLookAndFeel
    {
        private static UserLookAndFeel s_default;
        private string m_skinName;

        public UserLookAndFeel()
        {
            Painter = new LookAndFeelPainters(this);
        }

        public static UserLookAndFeel Default
        {
            get { return s_default ?? (s_default = new UserLookAndFeel { m_skinName = "Caramel" }); }
        }

        public string ActiveSkinName
        {
            get { return m_skinName ?? Default.ActiveSkinName; }
        }

        public LookAndFeelPainters Painter { get; }

        public void SetSkinStyle(string skinName)
        {
            // Only the name is stored: no StyleChanged event is raised and no control repaints,
            // whereas DevExpress notifies the controls using a look-and-feel when its style
            // changes.
            m_skinName = skinName;
        }
    }
}
