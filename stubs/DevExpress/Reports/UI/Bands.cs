// Stand-in for DevExpress XtraReports (DevExpress.XtraReports.UI): the bands of a report – page header and footer, group header and footer, detail.
using DevExpress.Utils;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A horizontal strip of a page that holds controls at positions relative to its top.</summary>
    public class Band : XRControl
    {
        public int Height { get; set; } = 100;
    }

    public class BandCollection : DxCollection<Band>
    {
    }

    /// <summary>Printed once for each row of the report's DataSource (once when it has none).</summary>
    public class DetailBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    /// <summary>Printed before the first detail row, and at the top of every page with RepeatEveryPage.</summary>
    public class GroupHeaderBand : Band
    {
        public bool RepeatEveryPage { get; set; }
    }

    /// <summary>Printed after the last detail row, or at the bottom of that page with PrintAtBottom.</summary>
    public class GroupFooterBand : Band
    {
        public bool PrintAtBottom { get; set; }
    }
}
