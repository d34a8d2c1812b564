/*
 * Defines the controls of a printable XtraReport: a page header, a detail band and a page footer,
 * several XRTable grids built from XRTableRow rows and XRTableCell cells, a page-number element
 * and a box drawn across bands. Each row's cells are declared right after the row field, and cells
 * in the numbered rows follow a fixed eight-slot pattern. The class is partial, so these private
 * fields are reachable from every part of it, and any of those parts can set cell text or layout
 * through them before printing. Dispose releases only the components container itself and leaves
 * everything else to the XtraReport base class.
 */
namespace ElnoTro.TBCommonControl {
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;

    public partial class XRepTable2A : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Container for non-visual components. It can be null, which is why Dispose checks it
        /// first, and whatever it holds is released together with it when the report is disposed
        /// with disposing set to true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// XtraReports prints the detail band once for each record of the report's data source, or
        /// once when there is no data source, so content placed here repeats per record rather than
        /// per page.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Printed at the top of every page, so title and heading cells placed in this band repeat
        /// on each page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Printed at the bottom of every page, which makes it the home for per-page items such as
        /// the page number.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// First grid. The fields after it group as xrTableRow2, holding only xrtcTitle, and
        /// xrTableRow1, holding four cells; a cell alone in its row spans the full width of the
        /// table.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcTitle;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        /// <summary>
        /// xrtcProjectName, xrtcBuilderName and xrtcReportNo share one row with xrTableCell5, so in
        /// a table of fixed width, widening one of them narrows a neighbour.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrtcProjectName;
        private DevExpress.XtraReports.UI.XRTableCell xrtcBuilderName;
        private DevExpress.XtraReports.UI.XRTableCell xrtcReportNo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        /// <summary>
        /// XRPageInfo gets its value from the report engine when each page is rendered, such as the
        /// current page number or the page count depending on its PageInfo setting, so the number
        /// changes per page without any code in this class.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrpiPage;
        /// <summary>
        /// A cross-band box draws one rectangle whose top lies in a start band and whose bottom
        /// lies in an end band, so a single frame can run across bands that are printed separately.
        /// </summary>
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        /// <summary>
        /// Second grid. The rows declared after it, xrTableRow4 and xrTableRow5, each list eight
        /// cells, the same count as the numbered rows further down, so their column edges line up
        /// only while the cell widths match slot for slot.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        /// <summary>
        /// Third grid, holding the numbered lines. Each row after it lists eight cells: two plain
        /// cells, a named pair such as xrtc00 and xrtc0000, two more plain cells, then a second
        /// named pair. For example, xrTableRow6 has xrtc01 and xrtc0101 in the third and fourth
        /// slots and xrtc24 and xrtc2424 in the seventh and eighth.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        /// <summary>
        /// xrtcIndex fills the first slot of xrTableRow3, where the other rows have a plain cell.
        /// This row carries the lowest names of both sequences, xrtc00 on the left and xrtc23 on
        /// the right.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrtcIndex;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrtc00;
        private DevExpress.XtraReports.UI.XRTableCell xrtc0000;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrtc23;
        private DevExpress.XtraReports.UI.XRTableCell xrtc2323;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrtc01;
        private DevExpress.XtraReports.UI.XRTableCell xrtc0101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrtc24;
        private DevExpress.XtraReports.UI.XRTableCell xrtc2424;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrtc02;
        private DevExpress.XtraReports.UI.XRTableCell xrtc0202;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrtc25;
        private DevExpress.XtraReports.UI.XRTableCell xrtc2525;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrtc03;
        private DevExpress.XtraReports.UI.XRTableCell xrtc0303;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrtc26;
        private DevExpress.XtraReports.UI.XRTableCell xrtc2626;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrtc04;
        private DevExpress.XtraReports.UI.XRTableCell xrtc0404;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrtc27;
        private DevExpress.XtraReports.UI.XRTableCell xrtc2727;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrtc05;
        private DevExpress.XtraReports.UI.XRTableCell xrtc0505;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrtc28;
        private DevExpress.XtraReports.UI.XRTableCell xrtc2828;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableCell xrtc06;
        private DevExpress.XtraReports.UI.XRTableCell xrtc0606;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableCell xrtc29;
        private DevExpress.XtraReports.UI.XRTableCell xrtc2929;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell xrtc07;
        private DevExpress.XtraReports.UI.XRTableCell xrtc0707;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrtc30;
        private DevExpress.XtraReports.UI.XRTableCell xrtc3030;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrtc08;
        private DevExpress.XtraReports.UI.XRTableCell xrtc0808;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableCell xrtc31;
        private DevExpress.XtraReports.UI.XRTableCell xrtc3131;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableCell xrtc09;
        private DevExpress.XtraReports.UI.XRTableCell xrtc0909;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRTableCell xrtc32;
        private DevExpress.XtraReports.UI.XRTableCell xrtc3232;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTableCell xrtc10;
        private DevExpress.XtraReports.UI.XRTableCell xrtc1010;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTableCell xrtc33;
        private DevExpress.XtraReports.UI.XRTableCell xrtc3333;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableCell xrtc11;
        private DevExpress.XtraReports.UI.XRTableCell xrtc1111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTableCell xrtc34;
        private DevExpress.XtraReports.UI.XRTableCell xrtc3434;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        private DevExpress.XtraReports.UI.XRTableCell xrtc12;
        private DevExpress.XtraReports.UI.XRTableCell xrtc1212;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
        private DevExpress.XtraReports.UI.XRTableCell xrtc35;
        private DevExpress.XtraReports.UI.XRTableCell xrtc3535;
        /// <summary>
        /// Rows are not declared in number order. xrTableRow19 comes before xrTableRow18 and
        /// continues the sequences with xrtc13 and xrtc36, so the cell names, not the row numbers,
        /// give the order of the lines.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        private DevExpress.XtraReports.UI.XRTableCell xrtc13;
        private DevExpress.XtraReports.UI.XRTableCell xrtc1313;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell135;
        private DevExpress.XtraReports.UI.XRTableCell xrtc36;
        private DevExpress.XtraReports.UI.XRTableCell xrtc3636;
        /// <summary>
        /// From here the right-hand pair breaks from the two-digit pattern. xrTableRow18, 20, 21
        /// and 22 use xrtc339, xrtc349, xrtc359 and xrtc369 with partners xrtc33339, xrtc34349,
        /// xrtc35359 and xrtc36369, while the left pair goes on as xrtc14 through xrtc17.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        private DevExpress.XtraReports.UI.XRTableCell xrtc14;
        private DevExpress.XtraReports.UI.XRTableCell xrtc1414;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
        private DevExpress.XtraReports.UI.XRTableCell xrtc339;
        private DevExpress.XtraReports.UI.XRTableCell xrtc33339;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
        private DevExpress.XtraReports.UI.XRTableCell xrtc15;
        private DevExpress.XtraReports.UI.XRTableCell xrtc1515;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
        private DevExpress.XtraReports.UI.XRTableCell xrtc349;
        private DevExpress.XtraReports.UI.XRTableCell xrtc34349;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;
        private DevExpress.XtraReports.UI.XRTableCell xrtc16;
        private DevExpress.XtraReports.UI.XRTableCell xrtc1616;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell151;
        private DevExpress.XtraReports.UI.XRTableCell xrtc359;
        private DevExpress.XtraReports.UI.XRTableCell xrtc35359;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell154;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell155;
        private DevExpress.XtraReports.UI.XRTableCell xrtc17;
        private DevExpress.XtraReports.UI.XRTableCell xrtc1717;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell158;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell159;
        private DevExpress.XtraReports.UI.XRTableCell xrtc369;
        private DevExpress.XtraReports.UI.XRTableCell xrtc36369;
        /// <summary>
        /// xrTableRow23 continues the left sequence with xrtc18 and xrtc1818, but its right-hand
        /// slots are plain xrTableCell fields, so no named right pair exists for it. A further
        /// cell, xrTableCell36, is declared right after them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell162;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell163;
        private DevExpress.XtraReports.UI.XRTableCell xrtc18;
        private DevExpress.XtraReports.UI.XRTableCell xrtc1818;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell166;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell167;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell168;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell169;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        /// <summary>
        /// Fourth grid. The fields after it group into xrTableRow24 with four named cells, followed
        /// by xrTableRow25, 26, 30, 33, 32 and 27, each with its own cells.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        /// <summary>
        /// The four named cells of xrTableRow24, for the sign-off entries and the date. As private
        /// fields of a partial class, they can have their Text set from any part of the class.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrtcDirectorN;
        private DevExpress.XtraReports.UI.XRTableCell xrtcAuditingN;
        private DevExpress.XtraReports.UI.XRTableCell xrtcPWriterName;
        private DevExpress.XtraReports.UI.XRTableCell xrtcEndDate;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        /// <summary>
        /// xrTableRow25 and xrTableRow26 repeat the numbered-row pattern for the left pair only,
        /// with xrtc19 and xrtc1919, then xrtc20 and xrtc2020; their last four slots are plain
        /// cells.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrtc19;
        private DevExpress.XtraReports.UI.XRTableCell xrtc1919;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrtc20;
        private DevExpress.XtraReports.UI.XRTableCell xrtc2020;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        /// <summary>
        /// xrtcProjName is the only cell of its row, so it spans the whole width of its table. It
        /// is a separate cell from xrtcProjectName in the first grid, and setting one does not fill
        /// the other.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrtcProjName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        /// <summary>
        /// xrTableRow33 is declared before xrTableRow32. It holds xrtc21 and xrtc2121, while
        /// xrTableRow32 holds xrtc22 and xrtc2222, so here too the cell names give the line order.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        private DevExpress.XtraReports.UI.XRTableCell xrtc21;
        private DevExpress.XtraReports.UI.XRTableCell xrtc2121;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell145;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        private DevExpress.XtraReports.UI.XRTableCell xrtc22;
        private DevExpress.XtraReports.UI.XRTableCell xrtc2222;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        /// <summary>
        /// xrTableRow27 is followed by a single cell, xrTableCell22.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;

/// <summary>
/// Standard dispose pattern. When disposing is true, the call comes from Dispose() and managed
/// objects may be released. When it is false, the call comes from finalization, and the container
/// must be left alone because it may already have been finalized.
/// </summary>
protected override void Dispose(bool disposing) {
    // Both conditions are needed. Skipping the container on the finalizer path follows the
    // pattern, and the null check avoids a NullReferenceException when components was never
    // assigned.
    if (disposing && (components != null)) {
        components.Dispose();
    }
    // Runs on both paths and runs last, so the XtraReport base class does its own cleanup after
    // the container is gone. Leaving it out would skip that cleanup.
    base.Dispose(disposing);
}
}
}
