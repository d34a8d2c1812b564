// Stand-in for DevExpress XtraReports (DevExpress.XtraReports.UI): report controls – labels, tables, rows, cells, page info, cross-band boxes – with their text, layout and data bindings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    [Flags]
    public enum VerticalAnchorStyles { None = 0, Top = 1, Bottom = 2, Both = 3 }

    public class XRControlCollection : DxCollection<XRControl>
    {
    }

    public class XRTableRowCollection : DxCollection<XRTableRow>
    {
    }

    public class XRTableCellCollection : DxCollection<XRTableCell>
    {
    }

    public class XRControlStylePriority
    {
        public bool UseBorderWidth { get; set; }
        public bool UseBorders { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextAlignment { get; set; }
    }

    /// <summary>
    /// Base of every report element: position, size, text and the style that children inherit
    /// (font and text alignment when a child sets none of its own).
    /// </summary>
    public class XRControl : Component
    {
        private TextAlignment? m_textAlignment;
        private string m_text = "";

        public event PrintEventHandler BeforePrint;

        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Font Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public BorderSide Borders { get; set; }
        public int BorderWidth { get; set; } = 1;
        public XRControlStylePriority StylePriority { get; } = new XRControlStylePriority();
        public XRControlCollection Controls { get; } = new XRControlCollection();

        public string Text
        {
            get { return m_text; }
            set { m_text = value ?? ""; }
        }

        public TextAlignment TextAlignment
        {
            get { return m_textAlignment ?? TextAlignment.TopLeft; }
            set { m_textAlignment = value; }
        }

        /// <summary>The alignment this control prints with: its own, else its container's.</summary>
        internal TextAlignment AlignmentOr(TextAlignment inherited)
        {
            return m_textAlignment ?? inherited;
        }

        /// <summary>The controls inside this one, in print order (a table's rows, a row's cells).</summary>
        internal virtual IEnumerable<XRControl> Children
        {
            get { return Controls; }
        }

        /// <summary>This control and every control inside it, depth first.</summary>
        internal IEnumerable<XRControl> Descendants()
        {
            yield return this;
            foreach (XRControl child in Children)
            {
                foreach (XRControl control in child.Descendants())
                {
                    yield return control;
                }
            }
        }

        internal void OnBeforePrint()
        {
            BeforePrint?.Invoke(this, new PrintEventArgs());
        }
    }

    /// <summary>
    /// The bindings of a control: each ties one of its properties to a member of a data source
    /// (a DataTable column or a property of the list's items).
    /// </summary>
    public class XRBindingCollection
    {
        internal readonly List<XRBinding> Items = new List<XRBinding>();

        public void Add(string propertyName, object dataSource, string dataMember)
        {
            Items.Add(new XRBinding { PropertyName = propertyName, DataSource = dataSource, DataMember = dataMember });
        }
    }

    internal class XRBinding
    {
        public string PropertyName;
        public object DataSource;
        public string DataMember;

        /// <summary>The text of the bound member in row <paramref name="row"/>; empty past the end or for a null value.</summary>
        public string TextAt(int row)
        {
            IList list = XtraReport.ListOf(DataSource);
            if (list == null || row >= list.Count)
            {
                return "";
            }
            object item = list[row];
            PropertyDescriptor member = TypeDescriptor.GetProperties(item).Find(DataMember, true);
            return member == null ? "" : Convert.ToString(member.GetValue(item)) ?? "";
        }
    }

    public class XRLabel : XRControl
    {
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
    }

    public class XRTableCell : XRLabel
    {
        public bool CanGrow { get; set; }
        public bool Multiline { get; set; }
    }

    public class XRTableRow : XRControl
    {
        public XRTableCellCollection Cells { get; } = new XRTableCellCollection();

        internal override IEnumerable<XRControl> Children
        {
            get { return Cells; }
        }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTableRowCollection Rows { get; } = new XRTableRowCollection();

        internal override IEnumerable<XRControl> Children
        {
            get { return Rows; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Prints the page number (PageInfo.Number) or nothing (PageInfo.None) through Format; the
    /// report raises PrintOnPage on each page first, so a handler can change Format per page.
    /// </summary>
    public class XRPageInfo : XRLabel
    {
        public event PrintOnPageEventHandler PrintOnPage;

        public string Format { get; set; } = "{0}";
        public PageInfo PageInfo { get; set; }

        internal void PrintPage(int pageIndex, int pageCount)
        {
            PrintOnPage?.Invoke(this, new PrintOnPageEventArgs(pageIndex, pageCount));
            Text = string.Format(Format ?? "{0}", PageInfo == PageInfo.Number ? (object)(pageIndex + 1) : "");
        }
    }

    public class XRCrossBandControl : XRControl
    {
    }

    /// <summary>A frame from a point in one band to a point in another (kept; not drawn).</summary>
    public class XRCrossBandBox : XRCrossBandControl
    {
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public Band StartBand { get; set; }
        public Point StartPoint { get; set; }
        public Band EndBand { get; set; }
        public Point EndPoint { get; set; }
        public int Width { get; set; }
    }

    public class XRCrossBandControlCollection : DxCollection<XRCrossBandControl>
    {
    }

    public class PrintOnPageEventArgs : EventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount)
        {
            PageIndex = pageIndex;
            PageCount = pageCount;
        }

        public int PageIndex { get; }
        public int PageCount { get; }
    }

    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class BandEventArgs : EventArgs
    {
        public BandEventArgs(Band band)
        {
            Band = band;
        }

        public Band Band { get; }
    }

    public delegate void BandEventHandler(object sender, BandEventArgs e);

    public class DataSourceRowEventArgs : EventArgs
    {
        public DataSourceRowEventArgs(int currentRow)
        {
            CurrentRow = currentRow;
        }

        public int CurrentRow { get; }
    }

    public delegate void DataSourceRowEventHandler(object sender, DataSourceRowEventArgs e);
}
