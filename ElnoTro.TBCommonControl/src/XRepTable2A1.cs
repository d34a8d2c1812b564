/*
 * Declares the fields of a DevExpress XtraReport that prints a budget table: a page header, a
 * detail band and a page footer, filled with XRTable grids whose rows mostly carry eight cells.
 * Control starts in the constructor, which only calls InitializeComponent. No field is assigned in
 * the constructor body, so every band, table, row and cell here is null until that call has run
 * and must not be touched before it. The fields share no logic. They are tied only by containment:
 * cells sit in XRTableRow.Cells, rows sit in XRTable.Rows, and tables sit in bands.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace ElnoTro.TBCommonControl 
{
	public partial class XRepTable2A1 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// The three bands split each page. PageHeader repeats at the top of every printed page and
		/// PageFooter at the bottom. Detail prints once per data record, or a single time when the
		/// report has no data source.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		/// <summary>
		/// Fields are grouped under the table and row they follow, but that grouping is only a
		/// reading aid. Which row owns which cell is set by each row's Cells collection, not by the
		/// order the fields are declared in.
		/// </summary>
		private XRTable xrTable1;
		private XRTableRow xrTableRow2;
		private XRTableCell xrtcTitle;
		private XRTableRow xrTableRow1;
		private XRTableCell xrtcProjectName;
		private XRTableCell xrtcBuilderName;
		private XRTableCell xrtcReportNo;
		private XRTableCell xrTableCell5;
		/// <summary>
		/// XRPageInfo gets its page number from the print engine while pages are laid out, so it
		/// needs no data binding and shows a different value on each page.
		/// </summary>
		private XRPageInfo xrpiPage;
		/// <summary>
		/// An XRCrossBandBox draws one frame from its start band to its end band and is redrawn on
		/// every page the span crosses. Moving or deleting either of those bands changes where the
		/// frame begins or ends.
		/// </summary>
		private XRCrossBandBox xrCrossBandBox1;
		private XRTable xrTable2;
		private XRTableRow xrTableRow4;
		private XRTableCell xrTableCell1;
		private XRTableCell xrTableCell2;
		private XRTableCell xrTableCell3;
		private XRTableCell xrTableCell8;
		private XRTableCell xrTableCell10;
		private XRTableCell xrTableCell12;
		private XRTableCell xrTableCell14;
		private XRTableCell xrTableCell16;
		private XRTableRow xrTableRow5;
		private XRTableCell xrTableCell4;
		private XRTableCell xrTableCell6;
		private XRTableCell xrTableCell7;
		private XRTableCell xrTableCell9;
		private XRTableCell xrTableCell11;
		private XRTableCell xrTableCell13;
		private XRTableCell xrTableCell15;
		private XRTableCell xrTableCell17;
		private XRTable xrTable3;
		private XRTableRow xrTableRow3;
		/// <summary>
		/// From here most rows declare eight cells, two of them under paired names such as xrtc00
		/// and xrtc0000. XRTable sizes cells row by row rather than by column, so changing one
		/// row's cell count or widths without matching the rows beside it makes the columns drift
		/// out of line.
		/// </summary>
		private XRTableCell xrtcIndex;
		private XRTableCell xrTableCell23;
		private XRTableCell xrtc00;
		private XRTableCell xrtc0000;
		private XRTableCell xrTableCell20;
		private XRTableCell xrTableCell21;
		private XRTableCell xrtc27;
		private XRTableCell xrtc2727;
		private XRTableRow xrTableRow6;
		private XRTableCell xrTableCell26;
		private XRTableCell xrTableCell27;
		private XRTableCell xrtc01;
		private XRTableCell xrtc0101;
		private XRTableCell xrTableCell30;
		private XRTableCell xrTableCell31;
		private XRTableCell xrtc28;
		private XRTableCell xrtc2828;
		private XRTableRow xrTableRow7;
		private XRTableCell xrTableCell34;
		private XRTableCell xrtc02;
		private XRTableCell xrtc0202;
		private XRTableCell xrTableCell38;
		private XRTableCell xrTableCell39;
		private XRTableCell xrtc29;
		private XRTableCell xrtc2929;
		private XRTableRow xrTableRow8;
		private XRTableCell xrTableCell42;
		private XRTableCell xrTableCell43;
		private XRTableCell xrtc03;
		private XRTableCell xrtc0303;
		private XRTableCell xrTableCell46;
		private XRTableCell xrTableCell47;
		private XRTableCell xrtc30;
		private XRTableCell xrtc3030;
		private XRTableRow xrTableRow9;
		private XRTableCell xrTableCell50;
		private XRTableCell xrTableCell51;
		private XRTableCell xrtc04;
		private XRTableCell xrtc0404;
		private XRTableCell xrTableCell54;
		private XRTableCell xrTableCell55;
		private XRTableCell xrtc31;
		private XRTableCell xrtc3131;
		private XRTableRow xrTableRow10;
		private XRTableCell xrTableCell58;
		private XRTableCell xrTableCell59;
		private XRTableCell xrtc05;
		private XRTableCell xrtc0505;
		private XRTableCell xrTableCell62;
		private XRTableCell xrTableCell63;
		private XRTableCell xrtc32;
		private XRTableCell xrtc3232;
		private XRTableRow xrTableRow11;
		private XRTableCell xrTableCell66;
		private XRTableCell xrTableCell67;
		private XRTableCell xrtc06;
		private XRTableCell xrtc0606;
		private XRTableCell xrTableCell70;
		private XRTableCell xrTableCell71;
		private XRTableCell xrtc33;
		private XRTableCell xrtc3333;
		private XRTableRow xrTableRow12;
		private XRTableCell xrTableCell74;
		private XRTableCell xrTableCell75;
		private XRTableCell xrtc07;
		private XRTableCell xrtc0707;
		private XRTableCell xrTableCell78;
		private XRTableCell xrTableCell79;
		private XRTableCell xrtc34;
		private XRTableCell xrtc3434;
		private XRTableRow xrTableRow13;
		private XRTableCell xrTableCell82;
		private XRTableCell xrTableCell83;
		private XRTableCell xrtc08;
		private XRTableCell xrtc0808;
		private XRTableCell xrTableCell86;
		private XRTableCell xrTableCell87;
		private XRTableCell xrtc35;
		private XRTableCell xrtc3535;
		private XRTableRow xrTableRow14;
		private XRTableCell xrTableCell90;
		private XRTableCell xrTableCell91;
		private XRTableCell xrtc09;
		private XRTableCell xrtc0909;
		private XRTableCell xrTableCell94;
		private XRTableCell xrTableCell95;
		private XRTableCell xrtc36;
		private XRTableCell xrtc3636;
		private XRTableRow xrTableRow15;
		private XRTableCell xrTableCell98;
		private XRTableCell xrTableCell99;
		private XRTableCell xrtc10;
		private XRTableCell xrtc1010;
		private XRTableCell xrTableCell102;
		private XRTableCell xrTableCell103;
		/// <summary>
		/// From xrTableRow15 to xrTableRow22, the second pair of names, such as xrtc299 and
		/// xrtc29299, no longer follows the doubled pattern of the rows above. Code that looks
		/// cells up by name must use these names as they stand.
		/// </summary>
		private XRTableCell xrtc299;
		private XRTableCell xrtc29299;
		private XRTableRow xrTableRow16;
		private XRTableCell xrTableCell106;
		private XRTableCell xrTableCell107;
		private XRTableCell xrtc11;
		private XRTableCell xrtc1111;
		private XRTableCell xrTableCell110;
		private XRTableCell xrTableCell111;
		private XRTableCell xrtc309;
		private XRTableCell xrtc30309;
		private XRTableRow xrTableRow17;
		private XRTableCell xrTableCell114;
		private XRTableCell xrTableCell115;
		private XRTableCell xrtc12;
		private XRTableCell xrtc1212;
		private XRTableCell xrTableCell118;
		private XRTableCell xrTableCell119;
		private XRTableCell xrtc319;
		private XRTableCell xrtc31319;
		/// <summary>
		/// xrTableRow19 is declared before xrTableRow18, and xrTableRow33 before xrTableRow32. The
		/// printed order comes from each table's Rows collection, so reordering these declarations
		/// changes nothing on the page.
		/// </summary>
		private XRTableRow xrTableRow19;
		private XRTableCell xrTableCell130;
		private XRTableCell xrTableCell131;
		private XRTableCell xrtc13;
		private XRTableCell xrtc1313;
		private XRTableCell xrTableCell134;
		private XRTableCell xrTableCell135;
		private XRTableCell xrtc329;
		private XRTableCell xrtc32329;
		private XRTableRow xrTableRow18;
		private XRTableCell xrTableCell122;
		private XRTableCell xrTableCell123;
		private XRTableCell xrtc14;
		private XRTableCell xrtc1414;
		private XRTableCell xrTableCell126;
		private XRTableCell xrTableCell127;
		private XRTableCell xrtc339;
		private XRTableCell xrtc33339;
		private XRTableRow xrTableRow20;
		private XRTableCell xrTableCell138;
		private XRTableCell xrTableCell139;
		private XRTableCell xrtc15;
		private XRTableCell xrtc1515;
		private XRTableCell xrTableCell142;
		private XRTableCell xrTableCell143;
		private XRTableCell xrtc349;
		private XRTableCell xrtc34349;
		private XRTableRow xrTableRow21;
		private XRTableCell xrTableCell146;
		private XRTableCell xrTableCell147;
		private XRTableCell xrtc16;
		private XRTableCell xrtc1616;
		private XRTableCell xrTableCell150;
		private XRTableCell xrTableCell151;
		private XRTableCell xrtc359;
		private XRTableCell xrtc35359;
		private XRTableRow xrTableRow22;
		private XRTableCell xrTableCell154;
		private XRTableCell xrTableCell155;
		private XRTableCell xrtc17;
		private XRTableCell xrtc1717;
		private XRTableCell xrTableCell158;
		private XRTableCell xrTableCell159;
		private XRTableCell xrtc369;
		private XRTableCell xrtc36369;
		/// <summary>
		/// xrTableRow23 carries only the xrtc18 pair as named cells. Its other cells have generic
		/// names, like xrTableCell36 below.
		/// </summary>
		private XRTableRow xrTableRow23;
		private XRTableCell xrTableCell162;
		private XRTableCell xrTableCell163;
		private XRTableCell xrtc18;
		private XRTableCell xrtc1818;
		private XRTableCell xrTableCell166;
		private XRTableCell xrTableCell167;
		private XRTableCell xrTableCell168;
		private XRTableCell xrTableCell169;
		private XRTableCell xrTableCell36;
		/// <summary>
		/// xrTable5 begins the sign-off block. The four named cells declared with xrTableRow24 are
		/// the director, auditing, writer and end-date fields. The rows after them return to the
		/// eight-cell shape with pairs xrtc19 to xrtc26.
		/// </summary>
		private XRTable xrTable5;
		private XRTableRow xrTableRow24;
		private XRTableCell xrtcDirectorN;
		private XRTableCell xrtcAuditingN;
		private XRTableCell xrtcPWriterName;
		private XRTableCell xrtcEndDate;
		/// <summary>
		/// These rows number their pairs out of declaration order: xrtc19, xrtc20, xrtc23, xrtc24,
		/// xrtc26, xrtc25, xrtc21, xrtc22. Any loop that walks rows in field order will not meet
		/// the pairs in numeric order.
		/// </summary>
		private XRTableRow xrTableRow25;
		private XRTableCell xrTableCell18;
		private XRTableCell xrTableCell19;
		private XRTableCell xrtc19;
		private XRTableCell xrtc1919;
		private XRTableCell xrTableCell25;
		private XRTableCell xrTableCell28;
		private XRTableCell xrTableCell29;
		private XRTableCell xrTableCell32;
		private XRTableRow xrTableRow26;
		private XRTableCell xrTableCell33;
		private XRTableCell xrTableCell35;
		private XRTableCell xrtc20;
		private XRTableCell xrtc2020;
		private XRTableCell xrTableCell41;
		private XRTableCell xrTableCell44;
		private XRTableCell xrTableCell45;
		private XRTableCell xrTableCell48;
		private XRTableRow xrTableRow27;
		private XRTableCell xrTableCell49;
		private XRTableCell xrTableCell52;
		private XRTableCell xrtc23;
		private XRTableCell xrtc2323;
		private XRTableCell xrTableCell57;
		private XRTableCell xrTableCell60;
		private XRTableCell xrTableCell61;
		private XRTableCell xrTableCell64;
		private XRTableRow xrTableRow28;
		private XRTableCell xrTableCell65;
		private XRTableCell xrTableCell68;
		private XRTableCell xrtc24;
		private XRTableCell xrtc2424;
		private XRTableCell xrTableCell73;
		private XRTableCell xrTableCell76;
		private XRTableCell xrTableCell77;
		private XRTableCell xrTableCell80;
		private XRTableRow xrTableRow29;
		private XRTableCell xrTableCell81;
		private XRTableCell xrTableCell84;
		private XRTableCell xrtc26;
		private XRTableCell xrtc2626;
		private XRTableCell xrTableCell89;
		private XRTableCell xrTableCell92;
		private XRTableCell xrTableCell93;
		private XRTableCell xrTableCell96;
		/// <summary>
		/// xrTableRow30 declares a single cell, xrTableCell97, unlike the eight-cell rows around
		/// it. An XRTable row is free to hold one cell that spans the full row width.
		/// </summary>
		private XRTableRow xrTableRow30;
		private XRTableCell xrTableCell97;
		private XRTableRow xrTableRow31;
		private XRTableCell xrTableCell100;
		private XRTableCell xrTableCell101;
		private XRTableCell xrtc25;
		private XRTableCell xrtc2525;
		private XRTableCell xrTableCell108;
		private XRTableCell xrTableCell109;
		private XRTableCell xrTableCell112;
		private XRTableCell xrTableCell113;
		/// <summary>
		/// xrTableRow33 carries the xrtc21 pair and xrTableRow32 the xrtc22 pair. Both follow the
		/// xrtc25 row in the declarations, so neither their names nor their order here tells where
		/// they print.
		/// </summary>
		private XRTableRow xrTableRow33;
		private XRTableCell xrTableCell132;
		private XRTableCell xrTableCell133;
		private XRTableCell xrtc21;
		private XRTableCell xrtc2121;
		private XRTableCell xrTableCell140;
		private XRTableCell xrTableCell141;
		private XRTableCell xrTableCell144;
		private XRTableCell xrTableCell145;
		private XRTableRow xrTableRow32;
		private XRTableCell xrTableCell116;
		private XRTableCell xrTableCell117;
		private XRTableCell xrtc22;
		private XRTableCell xrtc2222;
		private XRTableCell xrTableCell124;
		private XRTableCell xrTableCell125;
		private XRTableCell xrTableCell128;
		private XRTableCell xrTableCell129;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Public and parameterless, so the report can be created with new and opened in the
		/// designer. InitializeComponent must stay the first call, because any code added after it
		/// relies on the fields that call sets.
		/// </summary>
		public XRepTable2A1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
	}
}
