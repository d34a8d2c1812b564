/*
 * Builds a landscape A4 DevExpress report that lists a budget's ForeignOtherFees, with page header
 * text, a column header repeated on every page, one detail row per output line, a totals footer
 * printed at the bottom and a sign-off page footer. The two static factories share one flow: save
 * each fee's Notes, sum FeeValue for fees whose IsInclude is true and append a suffix to the
 * others' Notes, fill the header cells, bind the detail cells, render with CreateDocument, then
 * put the saved Notes back. The fee objects belong to the caller's budget, so that restore step is
 * what undoes the temporary edit. The event handlers number the pages, blank or reformat amount
 * cells per row, and pad the leftover detail space with empty bordered rows.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using ElnoTro.TBBase;
using System.Data;
using TeleBudget.TBDictDBOP;
namespace ElnoTro.TBCommonControl
{
	/// <summary>
	/// XRepTable5B 的摘要说明。
	/// </summary>
	public class XRepTable5B : DevExpress.XtraReports.UI.XtraReport
	{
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
		/// <summary>
		/// Draws one frame from the top of GroupHeader1 down into PageFooter, so the table outline
		/// runs across all bands between them on each page.
		/// </summary>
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
		/// <summary>
		/// Six-cell detail row; the factories bind these cells and xrtMain_BeforePrint rewrites the
		/// two amount cells before each row prints.
		/// </summary>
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
		private DevExpress.XtraReports.UI.XRTable xrTable3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
		private DevExpress.XtraReports.UI.XRTableCell xrtcForeign;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.XRTableCell xrtcForeignPrice;
		private DevExpress.XtraReports.UI.XRTableCell xrtcFPriceTotal;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
		private DevExpress.XtraReports.UI.XRTableCell xrtcPojName;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private static int iRealCount = 0;
		/// <summary>
		/// Static, so every report instance shares it; XRepTable5B_FillEmptySpace overwrites it on
		/// each call.
		/// </summary>
		private static int iCount = 0;
		public class MyIComparer : IComparer
		{
			/// <summary>
			/// Converts IsInclude to 0 for false and 1 for true and compares those values, so a fee
			/// with IsInclude false sorts before one with true, and equal flags compare as 0; any
			/// argument that is not an EntityFee makes the cast throw InvalidCastException.
			/// </summary>
			int IComparer.Compare(object x,object y)
			{
				int ireturn = 0;
				int ifirts = System.Convert.ToInt32(((EntityFee)x).IsInclude);
				int iSecond = System.Convert.ToInt32(((EntityFee)y).IsInclude);
				
				if(ifirts>iSecond)  // 不计列 出现在后面
				{
					ireturn=1;
				}
				else if(ifirts == iSecond)
				{
					ireturn=0;
				}
				else if(ifirts<iSecond)
				{
					ireturn=-1;
				}
				return ireturn;

			}  
		}

		public XRepTable5B()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Returns false and leaves p_xrNew null when the budget or its ProjManDayNos is null;
		/// otherwise it returns true with a plain XtraReport holding the rendered pages.
		/// </summary>
		public static bool NewReport(EntityBudget p_entBudget,out XtraReport p_xrNew)
		{
			p_xrNew = null;
			if(p_entBudget==null)
			{
				return false;
			}
			if(p_entBudget.ProjManDayNos==null)
			{
				return false;
			}
			p_xrNew=new XtraReport();
			// Saved in the same order as ForeignOtherFees, so the restore loop can pair entries by
			// index.
			ArrayList alOldNotes=new ArrayList();
			foreach(EntityFee entOld in p_entBudget.ForeignOtherFees)
			{
				alOldNotes.Add(entOld.Notes);
			}
			
			ArrayList entArray = new ArrayList();
			// entArray holds the budget's own EntityFee objects (a reference type, since `as` is
			// applied to it), so edits to Notes below change the caller's data.
			entArray.AddRange(p_entBudget.ForeignOtherFees);
			double dFeeValue=0;
			// Only included fees count toward the total; for example, fees of 100 (included) and
			// 50 (excluded) give 100, and the 50 fee gets the suffix added to its notes.
			for(int i=0;i<entArray.Count;i++)
			{
				EntityFee entfee=entArray[i] as EntityFee;
				
				if(entfee.IsInclude)
				{
					dFeeValue +=entfee.FeeValue;
				}
				else
				{
					entfee.Notes+="(不计列)";
				}
				
			}
			XRepTable5B		xrNew = new XRepTable5B();
			xrNew.xrtcTitle.Text="工程建设其他费"+GlobalConstant.GlobalBuildPhases[p_entBudget.Phase]+"表(表五)乙";
			xrNew.xrtcPojName.Text="建设项目名称:"+p_entBudget.ProjectName;
			xrNew.xrtcProjectName.Text="工程名称:"+p_entBudget.BudgetName;
			xrNew.xrtcBuilderName.Text="建设单位名称:"+p_entBudget.BuilderName;
			xrNew.xrtcReportNo.Text="表格编号:"+p_entBudget.BudgetNo+"-B5B";
			xrNew.xrtcDirectorN.Text="设计负责人:"+p_entBudget.DirectorN;
			xrNew.xrtcAuditingN.Text="审核:"+p_entBudget.AuditingN;
			xrNew.xrtcPWriterName.Text="编制:"+p_entBudget.PWriterName;
			xrNew.xrtcEndDate.Text="编制日期:"+p_entBudget.EndDate.Year+"年"+p_entBudget.EndDate.Month+"月";


			xrNew.xrtcForeign.Text="外币("+p_entBudget.MoneyName+")";
			// Plain ToString, so the total is not run through the N formatting that
			// xrtMain_BeforePrint applies to detail amounts.
			xrNew.xrtcTotalPrice.Text=dFeeValue.ToString();
			DataTable dt;
			DataRow dr=null;
			string[] strName;
			string[] strLength=null;
			string []strNotes=null;
			bool blNameMoreLength=false;
			// Rows are written to columns named "1" to "6" and bound by position 0 to 5, so the
			// table must carry those names in that order.
			PublicFunctions.PublicFunctions.CreateDataTable(6,out dt);
			for (int i=0;i<entArray.Count;i++)
			{
				EntityFee entFee = entArray[i] as EntityFee;
				// Name and notes are split into line arrays with limits 52 and 26; whichever array
				// is longer sets how many table rows the fee spans, and a tie takes the notes
				// branch.
				PublicFunctions.PublicFunctions.CutStringByByte(entFee.FeeName,52,out strLength);
				PublicFunctions.PublicFunctions.CutStringByByte(entFee.Notes,26,out strNotes);
				//将按字节数分割的结果数组合并成一个数组
				if(strLength.Length>strNotes.Length)
				{
					strName=new string[strLength.Length];
					strLength.CopyTo(strName,0);
					blNameMoreLength=true;
				}
				else 
				{
					strName=new string[strNotes.Length];
					strNotes.CopyTo(strName,0);
					blNameMoreLength=false;
				}

				// Example: the name splits into 2 pieces and the notes into 3, giving 3 rows. Row
				// 0 carries the index, name piece 0, basis, both amounts and notes piece 0; row 1
				// carries name piece 1 and notes piece 1; row 2 carries only notes piece 2.
				for(int j=0;j<strName.Length;j++)
				{
					dr=dt.NewRow();
					if(j==0)
					{
                        // Only the first row of a fee gets its 1-based number and amounts;
                        // continuation rows leave these columns unset, so their cells print empty.
                        dr["1"]=i+1;
						if(blNameMoreLength)
						{
							dr["2"]=strName[j];
							if(strNotes.Length>j)
							{
								dr["6"]=strNotes[j];
							}
						}
						else
						{
							if(strLength.Length>j)
							{
								dr["2"]=strLength[j];
							}
							dr["6"]=strName[j];
						}
						dr["3"]=entFee.FeeDepDisplay;
						dr["4"]=entFee.FeeValueU;
						dr["5"]=entFee.FeeValue;
						dt.Rows.Add(dr);
					}
					else
					{
						if(blNameMoreLength)
						{
							dr["2"]=strName[j];
							if(strNotes.Length>j)
							{
								dr["6"]=strNotes[j];
							}
						}
						else
						{
							if(strLength.Length>j)
							{
								dr["2"]=strLength[j];
							}
							dr["6"]=strName[j];
						}
						dt.Rows.Add(dr);
					}
				}
				
				
			}
			xrNew.DataSource=dt;
			// Cells are bound by column position, and the cell order here must match the meaning
			// of columns 0 to 5 written above.
			xrNew.xrtcIndex.DataBindings.Add("Text",dt,dt.Columns[0].ColumnName);
			xrNew.xrtcFeeName.DataBindings.Add("Text",dt,dt.Columns[1].ColumnName);
			xrNew.xrtcFeeBase.DataBindings.Add("Text",dt,dt.Columns[2].ColumnName);
			xrNew.xrtcForeignPrice.DataBindings.Add("Text",dt,dt.Columns[3].ColumnName);
			xrNew.xrtcFeeMoney.DataBindings.Add("Text",dt,dt.Columns[4].ColumnName);
			xrNew.xrtcFeeNotes.DataBindings.Add("Text",dt,dt.Columns[5].ColumnName);

			// Renders this instance and moves its pages into p_xrNew. By then the notes have
			// already been copied into dt, so the restore that follows does not affect the output.
			xrNew.CreateDocument();
			p_xrNew.Pages.AddRange(xrNew.Pages);
			for(int i=0;i<entArray.Count;i++)
			{
				((EntityFee)entArray[i]).Notes=(string)alOldNotes[i];
			}
			return true;

		}
		/// <summary>
		/// Same guards, total and header filling as NewReport. This version binds the EntityFee
		/// list directly by property name, without splitting long text, and returns the XRepTable5B
		/// itself. It leaves xrtcIndex unbound, binds FeeDepOn instead of FeeDepDisplay, and does
		/// not fill xrtcForeign.
		/// </summary>
		public static bool NewReportXls(EntityBudget p_entBudget,out XRepTable5B p_xrNew)
		{
			p_xrNew = null;
			if(p_entBudget==null)
			{
				return false;
			}
			if(p_entBudget.ProjManDayNos==null)
			{
				return false;
			}
			ArrayList alOldNotes=new ArrayList();
			foreach(EntityFee entOld in p_entBudget.ForeignOtherFees)
			{
				alOldNotes.Add(entOld.Notes);
			}

			ArrayList entArray = new ArrayList();
			entArray.AddRange(p_entBudget.ForeignOtherFees);
			double dFeeValue=0;
			for(int i=0;i<entArray.Count;i++)
			{
				EntityFee entfee=entArray[i] as EntityFee;
				
				if(entfee.IsInclude)
				{
					dFeeValue +=entfee.FeeValue;
				}
				else
				{
					entfee.Notes+="(不计列)";
				}
				
			}
			
			XRepTable5B		xrNew = new XRepTable5B();
			xrNew.xrtcTitle.Text="工程建设其他费"+GlobalConstant.GlobalBuildPhases[p_entBudget.Phase]+"表(表五)乙";
			xrNew.xrtcPojName.Text="建设项目名称:"+p_entBudget.ProjectName;
			xrNew.xrtcProjectName.Text="单项工程名称:"+p_entBudget.BudgetName;
			xrNew.xrtcBuilderName.Text="建设单位名称:"+p_entBudget.BuilderName;
			xrNew.xrtcReportNo.Text="表格编号:"+p_entBudget.BudgetNo+"-B5B";
			xrNew.xrtcDirectorN.Text="设计负责人:"+p_entBudget.DirectorN;
			xrNew.xrtcAuditingN.Text="审核:"+p_entBudget.AuditingN;
			xrNew.xrtcPWriterName.Text="编制:"+p_entBudget.PWriterName;
			xrNew.xrtcEndDate.Text="编制日期:"+p_entBudget.EndDate.Year+"年"+p_entBudget.EndDate.Month+"月";


			xrNew.xrtcTotalPrice.Text=dFeeValue.ToString();
			
			// Binding reads FeeName, FeeDepOn, FeeValueU, FeeValue and Notes from each EntityFee
			// while the document is being created.
			xrNew.DataSource=entArray;
			xrNew.xrtcFeeName.DataBindings.Add("Text",entArray,"FeeName");
			xrNew.xrtcFeeBase.DataBindings.Add("Text",entArray,"FeeDepOn");
			xrNew.xrtcForeignPrice.DataBindings.Add("Text",entArray,"FeeValueU");
			xrNew.xrtcFeeMoney.DataBindings.Add("Text",entArray,"FeeValue");
			xrNew.xrtcFeeNotes.DataBindings.Add("Text",entArray,"Notes");
			// The notes are restored only after rendering, because the Notes binding reads the
			// suffixed text during CreateDocument; restoring earlier would drop the suffix from
			// the output.
			xrNew.CreateDocument();
			for(int i=0;i<entArray.Count;i++)
			{
				((EntityFee)entArray[i]).Notes=(string)alOldNotes[i];
			}
			p_xrNew=xrNew;
			return true;
		}
		private void XRepTable5B_FillEmptySpace(object sender, DevExpress.XtraReports.UI.BandEventArgs e)
		{
			// Integer division by the 25-unit row height; a band height of 110 gives 4 filler rows
			// and leaves 10 units blank.
			iCount=e.Band.Height/25;
			XRTable xrTableTemp = new XRTable();
			// The table is sized to the full band height even though its rows cover only iCount ×
			// 25 units.
			xrTableTemp.Size = new System.Drawing.Size(1047,e.Band.Height);
			xrTableTemp.Location=new Point(2,0);
			//创建行列
			for(int i=0;i<iCount;i++)
			{
				// Widths 40, 335, 292, 110, 99 and 171 add up to 1047 and match the detail cells,
				// so filler borders line up with the data columns; only the last cell drops its
				// right border, as xrtcFeeNotes does.
				XRTableCell xrCellTemp1 = new XRTableCell();
				xrCellTemp1.Size = new System.Drawing.Size(40,25);
				xrCellTemp1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
				XRTableCell xrCellTemp2 = new XRTableCell();
				xrCellTemp2.Size = new System.Drawing.Size(335,25);
				xrCellTemp2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
				XRTableCell xrCellTemp3 = new XRTableCell();
				xrCellTemp3.Size = new System.Drawing.Size(292,25);
				xrCellTemp3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
				XRTableCell xrCellTemp4 = new XRTableCell();
				xrCellTemp4.Size = new System.Drawing.Size(110,25);
				xrCellTemp4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
				XRTableCell xrCellTemp5 = new XRTableCell();
				xrCellTemp5.Size = new System.Drawing.Size(99,25);
				xrCellTemp5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
				XRTableCell xrCellTemp6 = new XRTableCell();
				xrCellTemp6.Size = new System.Drawing.Size(171,25);
				xrCellTemp6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
				XRTableRow xrRowTemp = new XRTableRow();
				xrRowTemp.Size=new System.Drawing.Size(1047,25);
				xrRowTemp.Cells.AddRange(new XRTableCell[]{xrCellTemp1,xrCellTemp2,xrCellTemp3,xrCellTemp4,xrCellTemp5,xrCellTemp6});
				xrTableTemp.Rows.Add(xrRowTemp);
			}
			
			e.Band.Controls.Add(xrTableTemp);
		}

		private void xrpiPage_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
		{
			// A one-page report shows the single-page wording; otherwise the page number is
			// PageIndex + 1, so index 2 prints as page 3.
			xrpiPage.Format = "第"+(e.PageCount==1?"全":(e.PageIndex+1).ToString())+"页";
		}

		private void XRepTable5B_DataSourceRowChanged(object sender, DevExpress.XtraReports.UI.DataSourceRowEventArgs e)
		{
			
		}
		
		private void xrtMain_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			if(xrtcForeignPrice.Text=="0")
			{
				xrtcForeignPrice.Text="";
			}
			else if (xrtcForeignPrice.Text!="")
			{
				xrtcForeignPrice.Text=String.Format("{0:N}",System.Convert.ToDouble(xrtcForeignPrice.Text));
			}
			if(xrtcFeeMoney.Text=="0")
			{
				xrtcFeeMoney.Text="";
			}
			else if (xrtcFeeMoney.Text!="")
			{
				xrtcFeeMoney.Text=String.Format("{0:N}",System.Convert.ToDouble(xrtcFeeMoney.Text));
			}
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region 设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrtMain = new DevExpress.XtraReports.UI.XRTable();
			this.xrtrDetail = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcIndex = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcFeeName = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcFeeBase = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcForeignPrice = new DevExpress.XtraReports.UI.XRTableCell();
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
			this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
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
			this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcForeign = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
			this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.xrtSum = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcFPriceTotal = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcTotalPrice = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
			((System.ComponentModel.ISupportInitialize)(this.xrtMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrtSum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
			this.xrtMain.Size = new System.Drawing.Size(1047, 25);
			this.xrtMain.StylePriority.UseBorders = false;
			this.xrtMain.StylePriority.UseTextAlignment = false;
			this.xrtMain.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrtMain.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtMain_BeforePrint);
			// 
			// xrtrDetail
			// 
			this.xrtrDetail.BorderWidth = 1;
			this.xrtrDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																						   this.xrtcIndex,
																						   this.xrtcFeeName,
																						   this.xrtcFeeBase,
																						   this.xrtcForeignPrice,
																						   this.xrtcFeeMoney,
																						   this.xrtcFeeNotes});
			this.xrtrDetail.Name = "xrtrDetail";
			this.xrtrDetail.Size = new System.Drawing.Size(1047, 25);
			this.xrtrDetail.StylePriority.UseBorderWidth = false;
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
			this.xrtcIndex.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			// 
			// xrtcFeeName
			// 
			this.xrtcFeeName.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrtcFeeName.Location = new System.Drawing.Point(40, 0);
			this.xrtcFeeName.Name = "xrtcFeeName";
			this.xrtcFeeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcFeeName.Size = new System.Drawing.Size(335, 25);
			this.xrtcFeeName.StylePriority.UseBorders = false;
			this.xrtcFeeName.StylePriority.UseTextAlignment = false;
			this.xrtcFeeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// xrtcFeeBase
			// 
			this.xrtcFeeBase.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrtcFeeBase.BorderWidth = 1;
			this.xrtcFeeBase.Location = new System.Drawing.Point(375, 0);
			this.xrtcFeeBase.Name = "xrtcFeeBase";
			this.xrtcFeeBase.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcFeeBase.Size = new System.Drawing.Size(292, 25);
			this.xrtcFeeBase.StylePriority.UseBorders = false;
			this.xrtcFeeBase.StylePriority.UseBorderWidth = false;
			this.xrtcFeeBase.StylePriority.UseTextAlignment = false;
			this.xrtcFeeBase.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			// 
			// xrtcForeignPrice
			// 
			this.xrtcForeignPrice.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrtcForeignPrice.Location = new System.Drawing.Point(667, 0);
			this.xrtcForeignPrice.Name = "xrtcForeignPrice";
			this.xrtcForeignPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcForeignPrice.Size = new System.Drawing.Size(110, 25);
			this.xrtcForeignPrice.StylePriority.UseBorders = false;
			this.xrtcForeignPrice.StylePriority.UseTextAlignment = false;
			this.xrtcForeignPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			// 
			// xrtcFeeMoney
			// 
			this.xrtcFeeMoney.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrtcFeeMoney.Location = new System.Drawing.Point(777, 0);
			this.xrtcFeeMoney.Name = "xrtcFeeMoney";
			this.xrtcFeeMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcFeeMoney.Size = new System.Drawing.Size(99, 25);
			this.xrtcFeeMoney.StylePriority.UseBorders = false;
			this.xrtcFeeMoney.StylePriority.UseTextAlignment = false;
			this.xrtcFeeMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
			// 
			// xrtcFeeNotes
			// 
			this.xrtcFeeNotes.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrtcFeeNotes.Location = new System.Drawing.Point(876, 0);
			this.xrtcFeeNotes.Name = "xrtcFeeNotes";
			this.xrtcFeeNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcFeeNotes.Size = new System.Drawing.Size(171, 25);
			this.xrtcFeeNotes.StylePriority.UseBorders = false;
			this.xrtcFeeNotes.StylePriority.UseTextAlignment = false;
			this.xrtcFeeNotes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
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
			this.xrTable5.Location = new System.Drawing.Point(8, 8);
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
			this.PageHeader.Height = 105;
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
																						this.xrTableRow7,
																						this.xrTableRow10,
																						this.xrTableRow1});
			this.xrTable1.Size = new System.Drawing.Size(1042, 97);
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrtcTitle});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Size = new System.Drawing.Size(1042, 36);
			// 
			// xrtcTitle
			// 
			this.xrtcTitle.Font = new System.Drawing.Font("SimSun", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.xrtcTitle.Location = new System.Drawing.Point(0, 0);
			this.xrtcTitle.Name = "xrtcTitle";
			this.xrtcTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcTitle.Size = new System.Drawing.Size(1042, 36);
			this.xrtcTitle.StylePriority.UseFont = false;
			this.xrtcTitle.StylePriority.UseTextAlignment = false;
			this.xrtcTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow7
			// 
			this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrTableCell13});
			this.xrTableRow7.Name = "xrTableRow7";
			this.xrTableRow7.Size = new System.Drawing.Size(1042, 20);
			// 
			// xrTableCell13
			// 
			this.xrTableCell13.Location = new System.Drawing.Point(0, 0);
			this.xrTableCell13.Name = "xrTableCell13";
			this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell13.Size = new System.Drawing.Size(1042, 20);
			// 
			// xrTableRow10
			// 
			this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							 this.xrtcPojName});
			this.xrTableRow10.Name = "xrTableRow10";
			this.xrTableRow10.Size = new System.Drawing.Size(1042, 20);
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
			this.xrTableRow1.Size = new System.Drawing.Size(1042, 21);
			this.xrTableRow1.StylePriority.UseTextAlignment = false;
			this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrtcProjectName
			// 
			this.xrtcProjectName.Location = new System.Drawing.Point(0, 0);
			this.xrtcProjectName.Name = "xrtcProjectName";
			this.xrtcProjectName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcProjectName.Size = new System.Drawing.Size(420, 21);
			this.xrtcProjectName.Text = "工程名称:";
			// 
			// xrtcBuilderName
			// 
			this.xrtcBuilderName.Location = new System.Drawing.Point(420, 0);
			this.xrtcBuilderName.Name = "xrtcBuilderName";
			this.xrtcBuilderName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcBuilderName.Size = new System.Drawing.Size(360, 21);
			this.xrtcBuilderName.Text = "建设单位名称:";
			// 
			// xrtcReportNo
			// 
			this.xrtcReportNo.Location = new System.Drawing.Point(780, 0);
			this.xrtcReportNo.Name = "xrtcReportNo";
			this.xrtcReportNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcReportNo.Size = new System.Drawing.Size(180, 21);
			this.xrtcReportNo.Text = "表格编号:";
			// 
			// xrTableCell5
			// 
			this.xrTableCell5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							   this.xrpiPage});
			this.xrTableCell5.Location = new System.Drawing.Point(960, 0);
			this.xrTableCell5.Name = "xrTableCell5";
			this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell5.Size = new System.Drawing.Size(82, 21);
			this.xrTableCell5.Text = "xrTableCell5";
			// 
			// xrpiPage
			// 
			this.xrpiPage.Format = "{0}";
			this.xrpiPage.Location = new System.Drawing.Point(0, 0);
			this.xrpiPage.Name = "xrpiPage";
			this.xrpiPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrpiPage.PageInfo = DevExpress.XtraPrinting.PageInfo.None;
			this.xrpiPage.Size = new System.Drawing.Size(76, 20);
			this.xrpiPage.StylePriority.UseTextAlignment = false;
			this.xrpiPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrpiPage.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrpiPage_PrintOnPage);
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							  this.xrTable2});
			this.GroupHeader1.Height = 69;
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
			this.xrTable2.Size = new System.Drawing.Size(1047, 66);
			this.xrTable2.StylePriority.UseBorders = false;
			this.xrTable2.StylePriority.UseTextAlignment = false;
			this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow4
			// 
			this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrTableCell6,
																							this.xrTableCell7,
																							this.xrTableCell9,
																							this.xrTableCell8,
																							this.xrTableCell11});
			this.xrTableRow4.Name = "xrTableRow4";
			this.xrTableRow4.Size = new System.Drawing.Size(1047, 42);
			// 
			// xrTableCell6
			// 
			this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell6.Location = new System.Drawing.Point(0, 0);
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell6.Size = new System.Drawing.Size(40, 42);
			this.xrTableCell6.StylePriority.UseBorders = false;
			this.xrTableCell6.Text = "序号";
			// 
			// xrTableCell7
			// 
			this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell7.Location = new System.Drawing.Point(40, 0);
			this.xrTableCell7.Name = "xrTableCell7";
			this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell7.Size = new System.Drawing.Size(335, 42);
			this.xrTableCell7.StylePriority.UseBorders = false;
			this.xrTableCell7.Text = "费用名称";
			// 
			// xrTableCell9
			// 
			this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell9.Location = new System.Drawing.Point(375, 0);
			this.xrTableCell9.Name = "xrTableCell9";
			this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell9.Size = new System.Drawing.Size(292, 42);
			this.xrTableCell9.StylePriority.UseBorders = false;
			this.xrTableCell9.Text = "计算依据及方法";
			// 
			// xrTableCell8
			// 
			this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							  this.xrTable3});
			this.xrTableCell8.Location = new System.Drawing.Point(667, 0);
			this.xrTableCell8.Name = "xrTableCell8";
			this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell8.Size = new System.Drawing.Size(209, 42);
			this.xrTableCell8.StylePriority.UseBorders = false;
			// 
			// xrTable3
			// 
			this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTable3.Location = new System.Drawing.Point(0, 0);
			this.xrTable3.Name = "xrTable3";
			this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																						this.xrTableRow3,
																						this.xrTableRow5});
			this.xrTable3.Size = new System.Drawing.Size(210, 43);
			this.xrTable3.StylePriority.UseBorders = false;
			// 
			// xrTableRow3
			// 
			this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrTableCell3});
			this.xrTableRow3.Name = "xrTableRow3";
			this.xrTableRow3.Size = new System.Drawing.Size(210, 22);
			// 
			// xrTableCell3
			// 
			this.xrTableCell3.Location = new System.Drawing.Point(0, 0);
			this.xrTableCell3.Name = "xrTableCell3";
			this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell3.Size = new System.Drawing.Size(210, 22);
			this.xrTableCell3.Text = "金    额";
			// 
			// xrTableRow5
			// 
			this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrtcForeign,
																							this.xrTableCell16});
			this.xrTableRow5.Name = "xrTableRow5";
			this.xrTableRow5.Size = new System.Drawing.Size(210, 21);
			// 
			// xrtcForeign
			// 
			this.xrtcForeign.Location = new System.Drawing.Point(0, 0);
			this.xrtcForeign.Name = "xrtcForeign";
			this.xrtcForeign.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcForeign.Size = new System.Drawing.Size(110, 21);
			this.xrtcForeign.StylePriority.UseTextAlignment = false;
			this.xrtcForeign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableCell16
			// 
			this.xrTableCell16.Location = new System.Drawing.Point(110, 0);
			this.xrTableCell16.Name = "xrTableCell16";
			this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell16.Size = new System.Drawing.Size(100, 21);
			this.xrTableCell16.StylePriority.UseTextAlignment = false;
			this.xrTableCell16.Text = "折合人民币(元)";
			this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableCell11
			// 
			this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell11.Location = new System.Drawing.Point(876, 0);
			this.xrTableCell11.Name = "xrTableCell11";
			this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell11.Size = new System.Drawing.Size(171, 42);
			this.xrTableCell11.StylePriority.UseBorders = false;
			this.xrTableCell11.Text = "备注";
			// 
			// xrTableRow6
			// 
			this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrTableCell19,
																							this.xrTableCell20,
																							this.xrTableCell21,
																							this.xrTableCell10,
																							this.xrTableCell22,
																							this.xrTableCell12});
			this.xrTableRow6.Name = "xrTableRow6";
			this.xrTableRow6.Size = new System.Drawing.Size(1047, 24);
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
			this.xrTableCell20.Size = new System.Drawing.Size(335, 24);
			this.xrTableCell20.StylePriority.UseBorders = false;
			this.xrTableCell20.Text = "Ⅱ";
			// 
			// xrTableCell21
			// 
			this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell21.Location = new System.Drawing.Point(375, 0);
			this.xrTableCell21.Name = "xrTableCell21";
			this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell21.Size = new System.Drawing.Size(292, 24);
			this.xrTableCell21.StylePriority.UseBorders = false;
			this.xrTableCell21.Text = "Ⅲ";
			// 
			// xrTableCell10
			// 
			this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell10.Location = new System.Drawing.Point(667, 0);
			this.xrTableCell10.Name = "xrTableCell10";
			this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell10.Size = new System.Drawing.Size(110, 24);
			this.xrTableCell10.StylePriority.UseBorders = false;
			this.xrTableCell10.Text = "Ⅳ";
			// 
			// xrTableCell22
			// 
			this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell22.Location = new System.Drawing.Point(777, 0);
			this.xrTableCell22.Name = "xrTableCell22";
			this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell22.Size = new System.Drawing.Size(99, 24);
			this.xrTableCell22.StylePriority.UseBorders = false;
			this.xrTableCell22.Text = "Ⅴ";
			// 
			// xrTableCell12
			// 
			this.xrTableCell12.Location = new System.Drawing.Point(876, 0);
			this.xrTableCell12.Name = "xrTableCell12";
			this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell12.Size = new System.Drawing.Size(171, 24);
			this.xrTableCell12.Text = "Ⅵ";
			// 
			// xrCrossBandBox1
			// 
			this.xrCrossBandBox1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
			this.xrCrossBandBox1.EndBand = this.PageFooter;
			this.xrCrossBandBox1.EndPoint = new System.Drawing.Point(0, 2);
			this.xrCrossBandBox1.Name = "xrCrossBandBox1";
			this.xrCrossBandBox1.StartBand = this.GroupHeader1;
			this.xrCrossBandBox1.StartPoint = new System.Drawing.Point(0, 0);
			this.xrCrossBandBox1.StylePriority.UseBorders = false;
			this.xrCrossBandBox1.Width = 1051;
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
			this.xrtSum.Size = new System.Drawing.Size(1047, 25);
			this.xrtSum.StylePriority.UseBorders = false;
			// 
			// xrTableRow8
			// 
			this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrTableCell1,
																							this.xrTableCell2,
																							this.xrTableCell4,
																							this.xrtcFPriceTotal,
																							this.xrtcTotalPrice,
																							this.xrTableCell14});
			this.xrTableRow8.Name = "xrTableRow8";
			this.xrTableRow8.Size = new System.Drawing.Size(1047, 25);
			this.xrTableRow8.StylePriority.UseTextAlignment = false;
			this.xrTableRow8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
			this.xrTableCell2.Size = new System.Drawing.Size(335, 25);
			this.xrTableCell2.StylePriority.UseBorders = false;
			this.xrTableCell2.StylePriority.UseTextAlignment = false;
			this.xrTableCell2.Text = "合计";
			this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableCell4
			// 
			this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableCell4.Location = new System.Drawing.Point(375, 0);
			this.xrTableCell4.Name = "xrTableCell4";
			this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell4.Size = new System.Drawing.Size(292, 25);
			this.xrTableCell4.StylePriority.UseBorders = false;
			this.xrTableCell4.StylePriority.UseTextAlignment = false;
			this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrtcFPriceTotal
			// 
			this.xrtcFPriceTotal.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrtcFPriceTotal.Location = new System.Drawing.Point(667, 0);
			this.xrtcFPriceTotal.Name = "xrtcFPriceTotal";
			this.xrtcFPriceTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcFPriceTotal.Size = new System.Drawing.Size(110, 25);
			this.xrtcFPriceTotal.StylePriority.UseBorders = false;
			this.xrtcFPriceTotal.StylePriority.UseTextAlignment = false;
			this.xrtcFPriceTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrtcTotalPrice
			// 
			this.xrtcTotalPrice.Borders = DevExpress.XtraPrinting.BorderSide.Right;
			this.xrtcTotalPrice.Location = new System.Drawing.Point(777, 0);
			this.xrtcTotalPrice.Name = "xrtcTotalPrice";
			this.xrtcTotalPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcTotalPrice.Size = new System.Drawing.Size(99, 25);
			this.xrtcTotalPrice.StylePriority.UseBorders = false;
			this.xrtcTotalPrice.StylePriority.UseTextAlignment = false;
			this.xrtcTotalPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrTableCell14
			// 
			this.xrTableCell14.Location = new System.Drawing.Point(876, 0);
			this.xrTableCell14.Name = "xrTableCell14";
			this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell14.Size = new System.Drawing.Size(171, 25);
			// 
			// XRepTable5B
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																		 this.Detail,
																		 this.PageFooter,
																		 this.PageHeader,
																		 this.GroupHeader1,
																		 this.GroupFooter1});
			this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
																								   this.xrCrossBandBox1});
			this.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.FillEmptySpace += new DevExpress.XtraReports.UI.BandEventHandler(this.XRepTable5B_FillEmptySpace);
			this.Landscape = true;
			this.Margins = new System.Drawing.Printing.Margins(59, 59, 53, 46);
			this.PageHeight = 827;
			this.PageWidth = 1169;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.XRepTable5B_DataSourceRowChanged);
			this.Version = "8.1";
			((System.ComponentModel.ISupportInitialize)(this.xrtMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrtSum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
