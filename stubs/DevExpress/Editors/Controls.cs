// Stand-in for DevExpress WinForms (DevExpress.XtraEditors): forms, labels, buttons, panels, group boxes and split containers over their WinForms counterparts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum LineLocation { Default, Top, Bottom, Left, Right, Center }

    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }

    /// <summary>
    /// A label that sizes itself to its text unless AutoSizeMode is None or Vertical.
    /// </summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode m_autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public LineLocation LineLocation { get; set; }
        /// <summary>
        /// LineVisible and LineLocation are only stored in this stub and no line is drawn, whereas
        /// a DevExpress LabelControl draws a line beside the text when LineVisible is true.
        /// </summary>
        public bool LineVisible { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return m_autoSizeMode; }
            set
            {
                m_autoSizeMode = value;
                // Vertical turns auto-size off here, so the label keeps its set size; in
                // DevExpress, Vertical keeps the width and lets the height grow to fit the wrapped
                // text.
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }
    }

    /// <summary>
    /// A push button (an IButtonControl, so it can be a form's AcceptButton or CancelButton).
    /// </summary>
    public class SimpleButton : Button
    {
        private static readonly ToolTip s_toolTip = new ToolTip();
        private UserLookAndFeel m_lookAndFeel;
        private ImageLocation m_imageLocation;
        private string m_toolTip = "";

        public UserLookAndFeel LookAndFeel
        {
            get { return m_lookAndFeel ?? (m_lookAndFeel = new UserLookAndFeel()); }
        }

        public IStyleController StyleController { get; set; }
        public BorderStyles ButtonStyle { get; set; }

        public ImageLocation ImageLocation
        {
            get { return m_imageLocation; }
            set
            {
                m_imageLocation = value;
                switch (value)
                {
                    case ImageLocation.MiddleCenter:
                        ImageAlign = ContentAlignment.MiddleCenter;
                        TextImageRelation = TextImageRelation.Overlay;
                        break;
                    case ImageLocation.TopLeft:
                        ImageAlign = ContentAlignment.TopLeft;
                        TextImageRelation = TextImageRelation.ImageBeforeText;
                        break;
                    // Any location other than MiddleCenter and TopLeft (TopCenter or BottomRight,
                    // for example) puts the image at the left of the text in this stub, while
                    // DevExpress places the image at the named position.
                    default:
                        ImageAlign = ContentAlignment.MiddleLeft;
                        TextImageRelation = TextImageRelation.ImageBeforeText;
                        break;
                }
            }
        }

        public string ToolTip
        {
            get { return m_toolTip; }
            set
            {
                m_toolTip = value;
                s_toolTip.SetToolTip(this, value);
            }
        }
    }

    /// <summary>
    /// A panel; BorderStyles.NoBorder draws no border, any other style a single line.
    /// </summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles m_borderStyle;
        private UserLookAndFeel m_lookAndFeel;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public new BorderStyles BorderStyle
        {
            get { return m_borderStyle; }
            set
            {
                m_borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public Image ContentImage
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return m_lookAndFeel ?? (m_lookAndFeel = new UserLookAndFeel()); }
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A panel with its Text as a caption bar; child controls are placed below the caption.
    /// </summary>
    public class GroupControl : PanelControl
    {
        private const int CaptionHeight = 20;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                return new Rectangle(r.X, r.Y + CaptionHeight, r.Width, Math.Max(0, r.Height - CaptionHeight));
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, caption, SystemColors.ControlLightLight,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    public class SplitGroupPanel : PanelControl
    {
        public SplitGroupPanel()
        {
            BorderStyle = BorderStyles.NoBorder;
        }
    }

    /// <summary>
    /// Two panels side by side (Horizontal) or one above the other, split by a bar the mouse can
    /// drag. SplitterPosition is the size of Panel1, or of Panel2 when FixedPanel is Panel2;
    /// PanelVisibility shows both panels or one filling the control.
    /// </summary>
    public class SplitContainerControl : PanelControl
    {
        private const int SplitterSize = 5;
        private bool m_horizontal = true;
        private int m_splitterPosition = 100;
        private SplitFixedPanel m_fixedPanel = SplitFixedPanel.Panel1;
        private SplitPanelVisibility m_panelVisibility = SplitPanelVisibility.Both;
        private bool m_dragging;

        public SplitContainerControl()
        {
            BorderStyle = BorderStyles.NoBorder;
            Panel1 = new SplitGroupPanel();
            Panel2 = new SplitGroupPanel();
            Controls.Add(Panel1);
            Controls.Add(Panel2);
        }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }

        public bool Horizontal
        {
            get { return m_horizontal; }
            set { m_horizontal = value; LayoutPanels(); }
        }

        public int SplitterPosition
        {
            get { return m_splitterPosition; }
            set { m_splitterPosition = value; LayoutPanels(); }
        }

        public SplitFixedPanel FixedPanel
        {
            get { return m_fixedPanel; }
            set { m_fixedPanel = value; LayoutPanels(); }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return m_panelVisibility; }
            set { m_panelVisibility = value; LayoutPanels(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutPanels();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            m_dragging = e.Button == MouseButtons.Left && m_panelVisibility == SplitPanelVisibility.Both;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = m_horizontal ? Cursors.VSplit : Cursors.HSplit;
            if (m_dragging)
            {
                int first = m_horizontal ? e.X : e.Y;
                m_splitterPosition = m_fixedPanel == SplitFixedPanel.Panel2 ? Total() - first - SplitterSize : first;
                LayoutPanels();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_dragging = false;
        }

        private int Total()
        {
            return m_horizontal ? DisplayRectangle.Width : DisplayRectangle.Height;
        }

        private void LayoutPanels()
        {
            if (Panel1 == null)
            {
                return;
            }
            Rectangle r = DisplayRectangle;
            Panel1.Visible = m_panelVisibility != SplitPanelVisibility.Panel2;
            Panel2.Visible = m_panelVisibility != SplitPanelVisibility.Panel1;
            if (m_panelVisibility != SplitPanelVisibility.Both)
            {
                (m_panelVisibility == SplitPanelVisibility.Panel1 ? Panel1 : Panel2).Bounds = r;
                return;
            }
            int total = Total();
            int first = m_fixedPanel == SplitFixedPanel.Panel2 ? total - m_splitterPosition - SplitterSize : m_splitterPosition;
            first = Math.Max(0, Math.Min(first, total - SplitterSize));
            int second = Math.Max(0, total - first - SplitterSize);
            if (m_horizontal)
            {
                Panel1.Bounds = new Rectangle(r.X, r.Y, first, r.Height);
                Panel2.Bounds = new Rectangle(r.X + first + SplitterSize, r.Y, second, r.Height);
            }
            else
            {
                Panel1.Bounds = new Rectangle(r.X, r.Y, r.Width, first);
                Panel2.Bounds = new Rectangle(r.X, r.Y + first + SplitterSize, r.Width, second);
            }
        }
    }

    public class SplitterControl : Splitter
    {
    }
}
