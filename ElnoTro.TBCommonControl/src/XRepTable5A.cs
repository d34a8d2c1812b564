/*
 * Builds a landscape A4 DevExpress report of other construction fees from an EntityBudget. Two
 * static builders fill the header and footer cells with budget details and a total, bind the fee
 * list to the five-cell detail row, and render the document. NewReport splits long fee names and
 * notes across several rows through a DataTable, then copies the rendered pages into a new bare
 * XtraReport. NewReportXls binds the fee entities directly and returns the rendered report itself.
 * While rendering, event handlers format the money cell, write the page label and fill the space
 * left on a page with blank ruled rows.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using ElnoTro.TBBase;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ElnoTro.PublicFunctions;

namespace ElnoTro.TBCommonControl
{
	/// <summary>
	/// 工程建设其他费报表 表五(甲)
	/// </summary>
	public class XRepTable5A : DevExpress.XtraReports.UI.XtraReport
	{
		private static int iRealCount = 0;
		/// <summary>
		/// Static, so one count is shared by every instance; FillEmptySpace overwrites it and
		/// NewReportXls resets it before rendering.
		/// </summary>
		private static int iCount = 0;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrtcTitle;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrtcProjectName;
		private DevExpress.XtraReports.UI.XRTableCell xrtcBuilderName;
		private DevExpress.XtraReports.UI.XRTableCell xrtcReportNo;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
		private DevExpress.XtraReports.UI.XRPageInfo xrpiPage;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
		private DevExpress.XtraReports.UI.XRTable xrTable2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
		private DevExpress.XtraReports.UI.XRTable xrtMain;
		private DevExpress.XtraReports.UI.XRTableRow xrtrDetail;
		private DevExpress.XtraReports.UI.XRTableCell xrtcIndex;
		private DevExpress.XtraReports.UI.XRTableCell xrtcFeeName;
		private DevExpress.XtraReports.UI.XRTableCell xrtcFeeBase;
		private DevExpress.XtraReports.UI.XRTableCell xrtcFeeMoney;
		private DevExpress.XtraReports.UI.XRTableCell xrtcFeeNotes;
		private DevExpress.XtraReports.UI.XRTable xrTable5;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
		private DevExpress.XtraReports.UI.XRTableCell xrtcDirectorN;
		private DevExpress.XtraReports.UI.XRTableCell xrtcAuditingN;
		private DevExpress.XtraReports.UI.XRTableCell xrtcPWriterName;
		private DevExpress.XtraReports.UI.XRTableCell xrtcEndDate;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
		private DevExpress.XtraReports.UI.XRTable xrtSum;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
		private DevExpress.XtraReports.UI.XRTableCell xrtcTotalPrice;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
		private DevExpress.XtraReports.UI.XRTableCell xrtcPojName;

		public XRepTable5A()
		{
			InitializeComponent();
		}

		#region BAND EVENTS
		private void XRepTable5A_FillEmptySpace(object sender, DevExpress.XtraReports.UI.BandEventArgs e)
		{
			// Integer division gives how many 25-high blank rows fit in the leftover band height;
			// for example, height 130 gives 5 rows and leaves 5 units empty.
			iCount = e.Band.Height / 25;

			XRTable table1 = new XRTable();
			// Width and x offset match xrtMain, so the filler rows sit directly under the detail
			// rows.
			table1.Size = new Size(1046,e.Band.Height);

			table1.Location = new Point(2,0);
			table1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;

			for (int i=0; i<iCount; i++)
			{
				// The first four widths repeat the detail cells' widths so the vertical rules
				// continue down the page; the last cell, like xrtcFeeNotes, has no right border.
				XRTableCell tc1 = new XRTableCell();
				tc1.Size = new Size(40,25);
				tc1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;

				XRTableCell tc2 = new XRTableCell();
				tc2.Size = new Size(352,25);
				tc2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;

				XRTableCell tc3 = new XRTableCell();
				tc3.Size = new Size(292,25);
				tc3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;

				XRTableCell tc4 = new XRTableCell();
				tc4.Size = new Size(146,25);
				tc4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;

				XRTableCell tc5 = new XRTableCell();
				tc5.Size = new Size(217,25);
				tc5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;

				XRTableRow tr1 = new XRTableRow();
				tr1.Size = new Size(1050,25);
				tr1.Cells.Add(tc1);tr1.Cells.Add(tc2);tr1.Cells.Add(tc3);tr1.Cells.Add(tc4);tr1.Cells.Add(tc5);

				table1.Rows.Add(tr1);
			}

			// The filler table is added to the band being filled, so it prints only in that band's
			// empty space.
			e.Band.Controls.Add(table1);
		}
		#endregion

		#region PUBLIC FUNCTIONS
		/// <summary>
		/// 建立新报表对象,XtraReport型
		/// </summary>
		/// <param name="p_entBudget"></param>
		/// <param name="p_xrNew"></param>
		/// <returns></returns>
		public static bool NewReport(TBBase.EntityBudget p_entBudget,out DevExpress.XtraReports.UI.XtraReport p_xrNew)
		{
			// The out value is cleared first, so every false return leaves the caller with null.
			p_xrNew = null;
			if (p_entBudget == null) return false;
			if (p_entBudget.ProjManDayNos == null) return false;

			ArrayList alData = new ArrayList();
			alData.AddRange(p_entBudget.OtherFees);
			
			//得到总计
			double dTotal = 0f;
			// Scans from the end and takes the FeeValue of the last FeesForAll entry with this fee
			// name; if none matches, the total stays 0.
			for (int i=p_entBudget.FeesForAll.Count-1; i>-1; i--)
			{
				EntityFee ef = p_entBudget.FeesForAll[i] as EntityFee;
				if (ef.FeeName == "工程建设其他费")
				{
					dTotal = ef.FeeValue;
					break;
				}
			}

			p_xrNew = new DevExpress.XtraReports.UI.XtraReport();
			XRepTable5A xrt5A = new XRepTable5A();
			xrt5A.xrtcTitle.Text = "工程建设其他费" + GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "表(表五)甲";
			xrt5A.xrtcPojName.Text = "建设项目名称:" + p_entBudget.ProjectName;
			xrt5A.xrtcProjectName.Text = "工程名称:" + p_entBudget.BudgetName;
			xrt5A.xrtcBuilderName.Text = "建设单位名称:" + p_entBudget.BuilderName;
			xrt5A.xrtcReportNo.Text = "表格编号:" + p_entBudget.BudgetNo + "-B5A";
			xrt5A.xrtcDirectorN.Text = "设计负责人:" + p_entBudget.DirectorN;
			xrt5A.xrtcAuditingN.Text = "审核:" + p_entBudget.AuditingN;
			xrt5A.xrtcPWriterName.Text = "编制:" + p_entBudget.PWriterName;
			xrt5A.xrtcEndDate.Text = "编制日期:" + p_entBudget.EndDate.Year + "年" + p_entBudget.EndDate.Month + "月";
			// The total uses default double formatting, not the N format that xrtMain_BeforePrint
			// gives the detail money cells.
			xrt5A.xrtcTotalPrice.Text = dTotal.ToString();

			#region 生成表格数据
			//动态创建数据源
			DataRow dr = null;
			// Records whether the name or the notes produced more pieces; that side drives the row
			// loop and the other side is read with bounds checks.
			bool bIsNameFirst = false;
			
			DataTable dt = new DataTable();
			// Rows are filled by the column names "1" to "5" and bound by the positions 0 to 4, so
			// the table needs exactly those five columns in that order.
			PublicFunctions.PublicFunctions.CreateDataTable(5,out dt);

			for (int i=0; i<alData.Count; i++)
			{
				EntityFee ef = alData[i] as EntityFee;

				string[] temp1 = null;
				// The name is cut with a limit of 38 and the notes with 34; each resulting piece
				// becomes the text of one printed row.
				PublicFunctions.PublicFunctions.CutStringByByte(ef.FeeName,38,out temp1);
				string[] temp2 = null;
				PublicFunctions.PublicFunctions.CutStringByByte(ef.Notes,34,out temp2);

				string[] tempArray = null;
				// The longer array sets how many rows this fee takes, and a tie goes to the notes.
				// For example, 3 name pieces and 1 note piece give 3 rows: the first holds every
				// field and the next two hold only name text.
				if (temp1.Length > temp2.Length)
				{
					tempArray = new string[temp1.Length];
					temp1.CopyTo(tempArray,0);
					bIsNameFirst = true;
				}
				else
				{
					tempArray = new string[temp2.Length];
					temp2.CopyTo(tempArray,0);
					bIsNameFirst = false;
				}

				for (int j=0; j<tempArray.Length; j++)
				{
					dr = dt.NewRow();
					// Only the first row of a fee carries the index, the calculation basis and the
					// amount, so a fee's value is counted once in the printed rows.
					if (j == 0)
					{
						dr["1"] = ef.FeeNameNote;
						
						if (bIsNameFirst)
						{
							dr["2"] = tempArray[j];
						}
						else
						{
							if (temp1.Length > j)
								dr["2"] = temp1[j];
						}
						dr["3"] = ef.FeeDepDisplay;
						dr["4"] = ef.FeeValue;
						if (bIsNameFirst == false)
						{
							dr["5"] = tempArray[j];	
						}
						else
						{
							if (temp2.Length>j)
								dr["5"] = temp2[j];
						}
						dt.Rows.Add(dr);
					}
					else
					{
						// Continuation rows leave columns "1", "3" and "4" unset, so those cells
						// print blank and only the wrapped name or note text continues.
						if (bIsNameFirst)
						{
							dr["2"] = tempArray[j];
							if (temp2.Length>j)
								dr["5"] = temp2[j];
						}
						else
						{
							if (temp1.Length>j)
								dr["2"] = temp1[j];
							dr["5"] = tempArray[j];
						}						
						dt.Rows.Add(dr);
					}
				}
			}
			#endregion

			//数据绑定
			xrt5A.DataSource = dt;
			// Cells are bound by column position, so reordering the DataTable columns would move
			// text into the wrong cells.
			xrt5A.xrtcIndex.DataBindings.Add("Text",dt,dt.Columns[0].ColumnName);
			xrt5A.xrtcFeeName.DataBindings.Add("Text",dt,dt.Columns[1].ColumnName);
			xrt5A.xrtcFeeBase.DataBindings.Add("Text",dt,dt.Columns[2].ColumnName);
			xrt5A.xrtcFeeMoney.DataBindings.Add("Text",dt,dt.Columns[3].ColumnName);
			xrt5A.xrtcFeeNotes.DataBindings.Add("Text",dt,dt.Columns[4].ColumnName);

			// CreateDocument renders the report now, which fires the BeforePrint, PrintOnPage and
			// FillEmptySpace handlers. The pages must exist before they are copied.
			xrt5A.CreateDocument();

			// The returned report holds only these prebuilt pages, with no bands or data source of
			// its own.
			p_xrNew.Pages.AddRange(xrt5A.Pages);

			return true;
		}

		/// <summary>
		/// 建立新报表对象,XRepTable5A型
		/// </summary>
		/// <param name="p_entBudget"></param>
		/// <param name="p_xrNew"></param>
		/// <returns></returns>
		public static bool NewReportXls(TBBase.EntityBudget p_entBudget,out XRepTable5A p_xrNew)
		{
			p_xrNew = null;
			if (p_entBudget == null) return false;
			if (p_entBudget.ProjManDayNos == null) return false;

			ArrayList alData = new ArrayList();
			alData.AddRange(p_entBudget.OtherFees);
			
			//得到总计
			double dTotal = 0f;
			// Here the total is the sum of OtherFees entries whose IsInclude is true, not a lookup
			// in FeesForAll as in NewReport.
			for (int i=0; i<alData.Count; i++)
			{
				EntityFee ef = alData[i] as EntityFee;
				if (ef.IsInclude == true)
				{
					dTotal += ef.FeeValue;
				}
			}

			XRepTable5A xrt5A = new XRepTable5A();
			xrt5A.xrtcTitle.Text = "工程建设其他费" + GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "表(表五)甲";
			xrt5A.xrtcPojName.Text = "建设项目名称:" + p_entBudget.ProjectName;
			xrt5A.xrtcProjectName.Text = "单项工程名称:" + p_entBudget.BudgetName;
			xrt5A.xrtcBuilderName.Text = "建设单位名称:" + p_entBudget.BuilderName;
			xrt5A.xrtcReportNo.Text = "表格编号:" + p_entBudget.BudgetNo + "-B5A";
			xrt5A.xrtcDirectorN.Text = "设计负责人:" + p_entBudget.DirectorN;
			xrt5A.xrtcAuditingN.Text = "审核:" + p_entBudget.AuditingN;
			xrt5A.xrtcPWriterName.Text = "编制:" + p_entBudget.PWriterName;
			xrt5A.xrtcEndDate.Text = "编制日期:" + p_entBudget.EndDate.Year + "年" + p_entBudget.EndDate.Month + "月";
			xrt5A.xrtcTotalPrice.Text = dTotal.ToString();

			//数据绑定
			iCount = 0;
			// Entity properties are bound directly, so each fee prints as one detail row with its
			// full name and notes, without the splitting NewReport does.
			xrt5A.DataSource = alData;
			xrt5A.xrtcIndex.DataBindings.Add("Text",alData,"FeeNameNote");
			xrt5A.xrtcFeeName.DataBindings.Add("Text",alData,"FeeName");
			xrt5A.xrtcFeeBase.DataBindings.Add("Text",alData,"FeeDepDisplay");
			xrt5A.xrtcFeeMoney.DataBindings.Add("Text",alData,"FeeValue");
			xrt5A.xrtcFeeNotes.DataBindings.Add("Text",alData,"Notes");

			xrt5A.CreateDocument();
			// The caller gets the rendered report instance itself, bands and data source included.
			p_xrNew = xrt5A;
			return true;
		}
		#endregion

		#region 页眉 - 加页码
		private void xrpiPage_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
		{
			// A one-page document reads "第全页", and otherwise the 1-based page number is used. For
			// example, PageIndex 1 of 3 gives "第2页".
			this.xrpiPage.Format = "第"+(e.PageCount==1?"全":(e.PageIndex+1).ToString())+"页";
		}
		#endregion

		#region 将0替换成空
		/// <summary>
		/// Runs before each detail row prints. An amount of exactly "0" is blanked, and other
		/// non-empty text is reformatted with N, giving group separators and two decimals in the
		/// current culture (for example "1234.5" becomes "1,234.50" under en-US). Empty text from
		/// continuation rows is left as it is.
		/// </summary>
		private void xrtMain_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			if (xrtcFeeMoney.Text == "0")
			{
				xrtcFeeMoney.Text = "";
				return;
			}
			if (xrtcFeeMoney.Text != "")
				xrtcFeeMoney.Text = string.Format("{0:N}",Convert.ToDouble(xrtcFeeMoney.Text));
		}
		#endregion

		#region Component Designer generated code

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Lays out the report. The page header holds the title and project details. The group
		/// header repeats the column headings on every page. Below it come the detail row, then a
		/// group footer with the total pushed to the page bottom, then a page footer with the
		/// signers. A cross-band box frames everything from the group header to the page footer.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrtMain = new DevExpress.XtraReports.UI.XRTable();
			this.xrtrDetail = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcIndex = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcFeeName = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcFeeBase = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcFeeMoney = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcFeeNotes = new DevExpress.XtraReports.UI.XRTableCell();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcDirectorN = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcAuditingN = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcPWriterName = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcEndDate = new DevExpress.XtraReports.UI.XRTableCell();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcTitle = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcPojName = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcProjectName = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcBuilderName = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcReportNo = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrpiPage = new DevExpress.XtraReports.UI.XRPageInfo();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
			this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.xrtSum = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcTotalPrice = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
			((System.ComponentModel.ISupportInitialize)(this.xrtMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrtSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																					this.xrtMain});
			this.Detail.Height = 25;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrtMain
			// 
			this.xrtMain.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrtMain.Location = new System.Drawing.Point(2, 0);
			this.xrtMain.Name = "xrtMain";
			this.xrtMain.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																					   this.xrtrDetail});
			this.xrtMain.Size = new System.Drawing.Size(1046, 25);
			this.xrtMain.StylePriority.UseBorders = false;
			this.xrtMain.StylePriority.UseTextAlignment = false;
			this.xrtMain.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrtMain.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtMain_BeforePrint);
			// 
			// xrtrDetail
			// 
			this.xrtrDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																						   this.xrtcIndex,
																						   this.xrtcFeeName,
																						   this.xrtcFeeBase,
																						   this.xrtcFeeMoney,
																						   this.xrtcFeeNotes});
			this.xrtrDetail.Name = "xrtrDetail";
			this.xrtrDetail.Size = new System.Drawing.Size(1046, 25);
			// 
			// xrtcIndex
			// 
			this.xrtcIndex.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrtcIndex.Location = new System.Drawing.Point(0, 0);
			this.xrtcIndex.Name = "xrtcIndex";
			this.xrtcIndex.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcIndex.Size = new System.Drawing.Size(40, 25);
			this.xrtcIndex.StylePriority.UseBorders = false;
			this.xrtcIndex.StylePriority.UseTextAlignment = false;
			this.xrtcIndex.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrtcFeeName
			// 
			this.xrtcFeeName.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrtcFeeName.Location = new System.Drawing.Point(40, 0);
			this.xrtcFeeName.Name = "xrtcFeeName";
			this.xrtcFeeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcFeeName.Size = new System.Drawing.Size(352, 25);
			this.xrtcFeeName.StylePriority.UseBorders = false;
			this.xrtcFeeName.StylePriority.UseTextAlignment = false;
			this.xrtcFeeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrtcFeeBase
			// 
			this.xrtcFeeBase.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrtcFeeBase.Location = new System.Drawing.Point(392, 0);
			this.xrtcFeeBase.Name = "xrtcFeeBase";
			this.xrtcFeeBase.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcFeeBase.Size = new System.Drawing.Size(292, 25);
			this.xrtcFeeBase.StylePriority.UseBorders = false;
			this.xrtcFeeBase.StylePriority.UseTextAlignment = false;
			this.xrtcFeeBase.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrtcFeeMoney
			// 
			this.xrtcFeeMoney.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrtcFeeMoney.Location = new System.Drawing.Point(684, 0);
			this.xrtcFeeMoney.Name = "xrtcFeeMoney";
			this.xrtcFeeMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcFeeMoney.Size = new System.Drawing.Size(146, 25);
			this.xrtcFeeMoney.StylePriority.UseBorders = false;
			this.xrtcFeeMoney.StylePriority.UseTextAlignment = false;
			this.xrtcFeeMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrtcFeeNotes
			// 
			this.xrtcFeeNotes.Location = new System.Drawing.Point(830, 0);
			this.xrtcFeeNotes.Name = "xrtcFeeNotes";
			this.xrtcFeeNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcFeeNotes.Size = new System.Drawing.Size(216, 25);
			this.xrtcFeeNotes.StylePriority.UseTextAlignment = false;
			this.xrtcFeeNotes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							this.xrTable5});
			this.PageFooter.Height = 29;
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrTable5
			// 
			this.xrTable5.Location = new System.Drawing.Point(8, 6);
			this.xrTable5.Name = "xrTable5";
			this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																					   this.xrTableRow9});
			this.xrTable5.Size = new System.Drawing.Size(1042, 21);
			this.xrTable5.StylePriority.UseTextAlignment = false;
			this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// xrTableRow9
			// 
			this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrtcDirectorN,
																							this.xrtcAuditingN,
																							this.xrtcPWriterName,
																							this.xrtcEndDate});
			this.xrTableRow9.Name = "xrTableRow9";
			this.xrTableRow9.Size = new System.Drawing.Size(1042, 21);
			// 
			// xrtcDirectorN
			// 
			this.xrtcDirectorN.Location = new System.Drawing.Point(0, 0);
			this.xrtcDirectorN.Name = "xrtcDirectorN";
			this.xrtcDirectorN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcDirectorN.Size = new System.Drawing.Size(330, 21);
			this.xrtcDirectorN.Text = "设计负责人:";
			// 
			// xrtcAuditingN
			// 
			this.xrtcAuditingN.Location = new System.Drawing.Point(330, 0);
			this.xrtcAuditingN.Name = "xrtcAuditingN";
			this.xrtcAuditingN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcAuditingN.Size = new System.Drawing.Size(280, 21);
			this.xrtcAuditingN.Text = "审核:";
			// 
			// xrtcPWriterName
			// 
			this.xrtcPWriterName.Location = new System.Drawing.Point(610, 0);
			this.xrtcPWriterName.Name = "xrtcPWriterName";
			this.xrtcPWriterName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcPWriterName.Size = new System.Drawing.Size(275, 21);
			this.xrtcPWriterName.Text = "编制:";
			// 
			// xrtcEndDate
			// 
			this.xrtcEndDate.Location = new System.Drawing.Point(885, 0);
			this.xrtcEndDate.Name = "xrtcEndDate";
			this.xrtcEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcEndDate.Size = new System.Drawing.Size(157, 21);
			this.xrtcEndDate.Text = "编制日期:";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							this.xrTable1});
			this.PageHeader.Height = 108;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrTable1
			// 
			this.xrTable1.Location = new System.Drawing.Point(8, 8);
			this.xrTable1.Name = "xrTable1";
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																					   this.xrTableRow2,
																					   this.xrTableRow3,
																					   this.xrTableRow5,
																					   this.xrTableRow1});
			this.xrTable1.Size = new System.Drawing.Size(1042, 100);
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrtcTitle});
			this.xrTableRow2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Size = new System.Drawing.Size(1042, 40);
			this.xrTableRow2.StylePriority.UseFont = false;
			// 
			// xrtcTitle
			// 
			this.xrtcTitle.Font = new System.Drawing.Font("SimSun", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.xrtcTitle.Location = new System.Drawing.Point(0, 0);
			this.xrtcTitle.Name = "xrtcTitle";
			this.xrtcTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcTitle.Size = new System.Drawing.Size(1042, 40);
			this.xrtcTitle.StylePriority.UseFont = false;
			this.xrtcTitle.StylePriority.UseTextAlignment = false;
			this.xrtcTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow3
			// 
			this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrTableCell3});
			this.xrTableRow3.Name = "xrTableRow3";
			this.xrTableRow3.Size = new System.Drawing.Size(1042, 20);
			// 
			// xrTableCell3
			// 
			this.xrTableCell3.Location = new System.Drawing.Point(0, 0);
			this.xrTableCell3.Name = "xrTableCell3";
			this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell3.Size = new System.Drawing.Size(1042, 20);
			// 
			// xrTableRow5
			// 
			this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrtcPojName});
			this.xrTableRow5.Name = "xrTableRow5";
			this.xrTableRow5.Size = new System.Drawing.Size(1042, 20);
			// 
			// xrtcPojName
			// 
			this.xrtcPojName.Location = new System.Drawing.Point(0, 0);
			this.xrtcPojName.Name = "xrtcPojName";
			this.xrtcPojName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcPojName.Size = new System.Drawing.Size(1042, 20);
			this.xrtcPojName.StylePriority.UseTextAlignment = false;
			this.xrtcPojName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrtcProjectName,
																							this.xrtcBuilderName,
																							this.xrtcReportNo,
																							this.xrTableCell5});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Size = new System.Drawing.Size(1042, 20);
			this.xrTableRow1.StylePriority.UseTextAlignment = false;
			this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrtcProjectName
			// 
			this.xrtcProjectName.Location = new System.Drawing.Point(0, 0);
			this.xrtcProjectName.Name = "xrtcProjectName";
			this.xrtcProjectName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcProjectName.Size = new System.Drawing.Size(420, 20);
			this.xrtcProjectName.Text = "工程名称:";
			// 
			// xrtcBuilderName
			// 
			this.xrtcBuilderName.Location = new System.Drawing.Point(420, 0);
			this.xrtcBuilderName.Name = "xrtcBuilderName";
			this.xrtcBuilderName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcBuilderName.Size = new System.Drawing.Size(360, 20);
			this.xrtcBuilderName.Text = "建设单位名称:";
			// 
			// xrtcReportNo
			// 
			this.xrtcReportNo.Location = new System.Drawing.Point(780, 0);
			this.xrtcReportNo.Name = "xrtcReportNo";
			this.xrtcReportNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcReportNo.Size = new System.Drawing.Size(180, 20);
			this.xrtcReportNo.Text = "表格编号:";
			// 
			// xrTableCell5
			// 
			this.xrTableCell5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							  this.xrpiPage});
			this.xrTableCell5.Location = new System.Drawing.Point(960, 0);
			this.xrTableCell5.Name = "xrTableCell5";
			this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell5.Size = new System.Drawing.Size(82, 20);
			this.xrTableCell5.Text = "xrTableCell5";
			// 
			// xrpiPage
			// 
			this.xrpiPage.Format = "{0}";
			this.xrpiPage.Location = new System.Drawing.Point(8, 0);
			this.xrpiPage.Name = "xrpiPage";
			this.xrpiPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrpiPage.PageInfo = DevExpress.XtraPrinting.PageInfo.None;
			this.xrpiPage.Size = new System.Drawing.Size(67, 20);
			this.xrpiPage.StylePriority.UseTextAlignment = false;
			this.xrpiPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrpiPage.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrpiPage_PrintOnPage);
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							  this.xrTable2});
			this.GroupHeader1.Height = 65;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.RepeatEveryPage = true;
			// 
			// xrTable2
			// 
			this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable2.Location = new System.Drawing.Point(2, 2);
			this.xrTable2.Name = "xrTable2";
			this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																					   this.xrTableRow4,
																					   this.xrTableRow6});
			this.xrTable2.Size = new System.Drawing.Size(1046, 63);
			this.xrTable2.StylePriority.UseBorders = false;
			this.xrTable2.StylePriority.UseTextAlignment = false;
			this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow4
			// 
			this.xrTableRow4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrTableCell6,
																							this.xrTableCell7,
																							this.xrTableCell9,
																							this.xrTableCell8,
																							this.xrTableCell11});
			this.xrTableRow4.Name = "xrTableRow4";
			this.xrTableRow4.Size = new System.Drawing.Size(1046, 39);
			this.xrTableRow4.StylePriority.UseBorders = false;
			// 
			// xrTableCell6
			// 
			this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell6.Location = new System.Drawing.Point(0, 0);
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell6.Size = new System.Drawing.Size(40, 39);
			this.xrTableCell6.StylePriority.UseBorders = false;
			this.xrTableCell6.Text = "序号";
			// 
			// xrTableCell7
			// 
			this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell7.Location = new System.Drawing.Point(40, 0);
			this.xrTableCell7.Name = "xrTableCell7";
			this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell7.Size = new System.Drawing.Size(352, 39);
			this.xrTableCell7.StylePriority.UseBorders = false;
			this.xrTableCell7.Text = "费用名称";
			// 
			// xrTableCell9
			// 
			this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell9.Location = new System.Drawing.Point(392, 0);
			this.xrTableCell9.Name = "xrTableCell9";
			this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell9.Size = new System.Drawing.Size(292, 39);
			this.xrTableCell9.StylePriority.UseBorders = false;
			this.xrTableCell9.Text = "计算依据及方法";
			// 
			// xrTableCell8
			// 
			this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell8.Location = new System.Drawing.Point(684, 0);
			this.xrTableCell8.Name = "xrTableCell8";
			this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell8.Size = new System.Drawing.Size(146, 39);
			this.xrTableCell8.StylePriority.UseBorders = false;
			this.xrTableCell8.Text = "金额(元)";
			// 
			// xrTableCell11
			// 
			this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell11.Location = new System.Drawing.Point(830, 0);
			this.xrTableCell11.Name = "xrTableCell11";
			this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell11.Size = new System.Drawing.Size(216, 39);
			this.xrTableCell11.StylePriority.UseBorders = false;
			this.xrTableCell11.Text = "备注";
			// 
			// xrTableRow6
			// 
			this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrTableCell19,
																							this.xrTableCell20,
																							this.xrTableCell21,
																							this.xrTableCell22,
																							this.xrTableCell12});
			this.xrTableRow6.Name = "xrTableRow6";
			this.xrTableRow6.Size = new System.Drawing.Size(1046, 24);
			// 
			// xrTableCell19
			// 
			this.xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell19.Location = new System.Drawing.Point(0, 0);
			this.xrTableCell19.Name = "xrTableCell19";
			this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell19.Size = new System.Drawing.Size(40, 24);
			this.xrTableCell19.StylePriority.UseBorders = false;
			this.xrTableCell19.Text = "Ⅰ";
			// 
			// xrTableCell20
			// 
			this.xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell20.Location = new System.Drawing.Point(40, 0);
			this.xrTableCell20.Name = "xrTableCell20";
			this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell20.Size = new System.Drawing.Size(352, 24);
			this.xrTableCell20.StylePriority.UseBorders = false;
			this.xrTableCell20.Text = "Ⅱ";
			// 
			// xrTableCell21
			// 
			this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell21.Location = new System.Drawing.Point(392, 0);
			this.xrTableCell21.Name = "xrTableCell21";
			this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell21.Size = new System.Drawing.Size(292, 24);
			this.xrTableCell21.StylePriority.UseBorders = false;
			this.xrTableCell21.Text = "Ⅲ";
			// 
			// xrTableCell22
			// 
			this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell22.Location = new System.Drawing.Point(684, 0);
			this.xrTableCell22.Name = "xrTableCell22";
			this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell22.Size = new System.Drawing.Size(146, 24);
			this.xrTableCell22.StylePriority.UseBorders = false;
			this.xrTableCell22.Text = "Ⅳ";
			// 
			// xrTableCell12
			// 
			this.xrTableCell12.Location = new System.Drawing.Point(830, 0);
			this.xrTableCell12.Name = "xrTableCell12";
			this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell12.Size = new System.Drawing.Size(216, 24);
			this.xrTableCell12.Text = "Ⅴ";
			// 
			// xrCrossBandBox1
			// 
			this.xrCrossBandBox1.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
			this.xrCrossBandBox1.EndBand = this.PageFooter;
			this.xrCrossBandBox1.EndPoint = new System.Drawing.Point(0, 0);
			this.xrCrossBandBox1.Name = "xrCrossBandBox1";
			this.xrCrossBandBox1.StartBand = this.GroupHeader1;
			this.xrCrossBandBox1.StartPoint = new System.Drawing.Point(0, 0);
			this.xrCrossBandBox1.StylePriority.UseBorders = false;
			this.xrCrossBandBox1.Width = 1050;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							  this.xrtSum});
			this.GroupFooter1.Height = 25;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.PrintAtBottom = true;
			// 
			// xrtSum
			// 
			this.xrtSum.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrtSum.Location = new System.Drawing.Point(2, 0);
			this.xrtSum.Name = "xrtSum";
			this.xrtSum.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																					  this.xrTableRow8});
			this.xrtSum.Size = new System.Drawing.Size(1046, 25);
			this.xrtSum.StylePriority.UseBorders = false;
			this.xrtSum.StylePriority.UseTextAlignment = false;
			this.xrtSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow8
			// 
			this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrTableCell1,
																							this.xrTableCell2,
																							this.xrTableCell4,
																							this.xrtcTotalPrice,
																							this.xrTableCell14});
			this.xrTableRow8.Name = "xrTableRow8";
			this.xrTableRow8.Size = new System.Drawing.Size(1046, 25);
			// 
			// xrTableCell1
			// 
			this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell1.Location = new System.Drawing.Point(0, 0);
			this.xrTableCell1.Name = "xrTableCell1";
			this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell1.Size = new System.Drawing.Size(40, 25);
			this.xrTableCell1.StylePriority.UseBorders = false;
			// 
			// xrTableCell2
			// 
			this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell2.Location = new System.Drawing.Point(40, 0);
			this.xrTableCell2.Name = "xrTableCell2";
			this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell2.Size = new System.Drawing.Size(352, 25);
			this.xrTableCell2.StylePriority.UseBorders = false;
			this.xrTableCell2.StylePriority.UseTextAlignment = false;
			this.xrTableCell2.Text = "合计";
			this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableCell4
			// 
			this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell4.Location = new System.Drawing.Point(392, 0);
			this.xrTableCell4.Name = "xrTableCell4";
			this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell4.Size = new System.Drawing.Size(292, 25);
			this.xrTableCell4.StylePriority.UseBorders = false;
			this.xrTableCell4.StylePriority.UseTextAlignment = false;
			this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrtcTotalPrice
			// 
			this.xrtcTotalPrice.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrtcTotalPrice.Location = new System.Drawing.Point(684, 0);
			this.xrtcTotalPrice.Name = "xrtcTotalPrice";
			this.xrtcTotalPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcTotalPrice.Size = new System.Drawing.Size(146, 25);
			this.xrtcTotalPrice.StylePriority.UseBorders = false;
			this.xrtcTotalPrice.StylePriority.UseTextAlignment = false;
			this.xrtcTotalPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrTableCell14
			// 
			this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrTableCell14.Location = new System.Drawing.Point(830, 0);
			this.xrTableCell14.Name = "xrTableCell14";
			this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell14.Size = new System.Drawing.Size(216, 25);
			this.xrTableCell14.StylePriority.UseBorders = false;
			// 
			// XRepTable5A
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																		 this.Detail,
																		 this.PageFooter,
																		 this.PageHeader,
																		 this.GroupHeader1,
																		 this.GroupFooter1});
			this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
																								   this.xrCrossBandBox1});
			this.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Landscape = true;
			this.Margins = new System.Drawing.Printing.Margins(59, 59, 53, 46);
			this.PageHeight = 827;
			this.PageWidth = 1169;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.Version = "8.1";
			this.FillEmptySpace += new DevExpress.XtraReports.UI.BandEventHandler(this.XRepTable5A_FillEmptySpace);
			((System.ComponentModel.ISupportInitialize)(this.xrtMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrtSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

	
		#region 内部类,在生产报表时排序用
		/// <summary>
		/// 按IsInclude的false排在前面内部类,在生产报表时排序用
		/// </summary>
		public class  MyIComparer : IComparer
		{
			/// <summary>
			/// Orders fees by IsInclude, with false (0) before true (1). For example, x false and y
			/// true compares 0 with 1 and returns -1; equal flags return 0.
			/// </summary>
			public int Compare( Object x,  Object y)
			{
				int iResultX = Convert.ToInt32(((ElnoTro.TBBase.EntityFee)x).IsInclude);
				int iResultY = Convert.ToInt32(((ElnoTro.TBBase.EntityFee)y).IsInclude);
				if (iResultX > iResultY)
				{
					return 1;
				}

				if (iResultX == iResultY)
				{
					return 0;
				}

				if (iResultX < iResultY)
				{
					return -1;
				}
				return 0;
			}
		}
		#endregion
	}
}
