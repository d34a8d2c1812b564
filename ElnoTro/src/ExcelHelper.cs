/*
 * Excel export of the open budget (XFrmMain.DoExportXls): the template DATA\TeleBudgetXlsMode.xls holds one sheet per
 * table with its headings (rows 0 to 3: title, project, budget/builder/number, column headings); each ExportTableX
 * writes the budget's heading texts and the table's rows from row 4 on, with a page break every TableXRowCount rows
 * and the sign-off line under the rows; each SetTableX marks the sheet of a table that is not exported, and
 * DeleteSheet removes the marked sheets. The workbook is read and written with NPOI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;

using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;

namespace ElnoTro
{
    /// <summary>
    /// Holds one workbook that is read from the template in the constructor and edited only in
    /// memory. Budgetop and the row counts are set first, then the Export and Set calls run, then
    /// DeleteSheet, and SaveAsFile is the only step that writes to disk, to the target path, so the
    /// template file itself is never changed.
    /// </summary>
    public class ExcelHelper
    {
        /// <summary>
        /// Target path, used by SaveAsFile to create the file and by OpenExcel to open it.
        /// </summary>
        private readonly string m_strFileName;
        private readonly HSSFWorkbook m_book;
        /// <summary>
        /// Sheet names queued by the Set methods and drained by DeleteSheet.
        /// </summary>
        private readonly List<string> m_arrDelSheets = new List<string>();
        /// <summary>
        /// Must be set through Budgetop before any Export call, because every Export reads through
        /// the Budget property.
        /// </summary>
        private BudgetOP m_budgetOP;

        /// <summary>
        /// Detail rows per printed page, one per table; they stay 0 unless set, and a value of 0 or
        /// less makes EndSheet add no page breaks.
        /// </summary>
        private int m_iTable0RowCount, m_iTable1RowCount, m_iTable2RowCount, m_iTable3ARowCount, m_iTable3BRowCount,
            m_iTable3CRowCount, m_iTable4ARowCount, m_iTable4BRowCount, m_iTable5ARowCount, m_iTable5BRowCount;

        /// <param name="ExcelModelName">模板文件</param>
        /// <param name="FileName">导出的文件</param>
        public ExcelHelper(string ExcelModelName, string FileName)
        {
            m_strFileName = FileName;
            // The template stream is closed as soon as HSSFWorkbook has read it, since the whole
            // .xls workbook is then held in memory.
            using (FileStream fs = File.OpenRead(ExcelModelName))
            {
                m_book = new HSSFWorkbook(fs);
            }
        }

        public BudgetOP Budgetop { set { m_budgetOP = value; } }

        // 每页的明细行数
        public int Table0RowCount { set { m_iTable0RowCount = value; } }
        public int Table1RowCount { set { m_iTable1RowCount = value; } }
        public int Table2RowCount { set { m_iTable2RowCount = value; } }
        public int Table3ARowCount { set { m_iTable3ARowCount = value; } }
        public int Table3BRowCount { set { m_iTable3BRowCount = value; } }
        public int Table3CRowCount { set { m_iTable3CRowCount = value; } }
        public int Table4ARowCount { set { m_iTable4ARowCount = value; } }
        public int Table4BRowCount { set { m_iTable4BRowCount = value; } }
        public int Table5ARowCount { set { m_iTable5ARowCount = value; } }
        public int Table5BRowCount { set { m_iTable5BRowCount = value; } }

        /// <summary>
        /// Read again on each use, so it always follows the budget the current m_budgetOP holds.
        /// </summary>
        private EntityBudget Budget
        {
            get { return m_budgetOP.Budget; }
        }

        #region 导出各表

        // 汇总表：每个被汇总的概预算一行（表格编号、项目名称、各汇总费用）
        public void ExportTable()
        {
            ISheet sheet = BeginSheet("汇总表", "建设项目总{0}表(汇总表)", "-HZ");
            int iRow = 4;
            // Column 0 gets the running number and the DataTable's columns follow in their own
            // order from column 1; for example, the first data row becomes 1 followed by that
            // row's values. A null table gives no rows, and the sign-off then goes in row 4.
            DataTable dt = m_budgetOP.SummaryOP.SummaryResult;
            for (int i = 0; dt != null && i < dt.Rows.Count; i++)
            {
                object[] values = new object[dt.Columns.Count + 1];
                values[0] = i + 1;
                dt.Rows[i].ItemArray.CopyTo(values, 1);
                AddRow(sheet, iRow++, values);
            }
            EndSheet(sheet, iRow, m_iTable0RowCount);
        }

        public void ExportTable1()
        {
            ISheet sheet = BeginSheet("表一", "工程{0}总表(表一)", "-B1");
            // BuildTotalFee runs before Budget.TotalFees is read, so the rows come from what it
            // leaves in that list.
            m_budgetOP.BuildTotalFee();
            // The leading "" member puts the running number in column 0, and the listed properties
            // fill columns 1 to 11 in order.
            int iRow = AddRows(sheet, 4, Budget.TotalFees, "", "TableCode", "FeeName", "SmallProjFee", "SetupEquipFee",
                "NoSetupEquipFee", "BuildFee", "OtherFee", "PrepareFee", "TotalPrice", "TotalPriceU", "Notes");
            EndSheet(sheet, iRow, m_iTable1RowCount);
        }

        public void ExportTable2()
        {
            ISheet sheet = BeginSheet("表二", "建筑安装工程费用{0}表(表二)", "-B2");
            // No "" member here, so column 0 holds FeeNameNote and no running number is written.
            int iRow = AddRows(sheet, 4, Budget.ProjFees, "FeeNameNote", "FeeName", "FeeDepDisplay", "FeeValue");
            EndSheet(sheet, iRow, m_iTable2RowCount);
        }

        // 表三甲：各页的定额行，然后小计、工日调整、合计
        public void ExportTable3A()
        {
            ISheet sheet = BeginSheet("表三甲", "建筑安装工程量{0}表(表三)甲", "-B3A");
            int iRow = 4;
            foreach (EntityProjManDayNo entPage in Budget.ProjManDayNos)
            {
                // For each page the sheet gets its page-name row, the ration rows, a subtotal row,
                // the adjustment rows and a total row. The totals go in columns 7 and 8, under
                // ArtificerT and CommWorkerT of the ration rows.
                iRow = AddPageName(sheet, iRow, entPage.Rep3Name);
                iRow = AddRows(sheet, iRow, entPage.ProjManDays, "", "RationID", "ProjName", "MetricUnit", "Amount",
                    "Artificer", "CommWorker", "ArtificerT", "CommWorkerT");
                AddRow(sheet, iRow++, null, null, "小计", null, null, null, null, entPage.ArtificerT, entPage.CommworkerT);
                foreach (EntityManDayAdj entAdj in entPage.ProjManDayAdjs)
                {
                    // Adjustments marked deleted are left out, the same way AddRows skips deleted
                    // items.
                    if (entAdj.State == ENUM_ENTITY_STATE.ENUM_DELETE_STATE)
                        continue;
                    AddRow(sheet, iRow++, null, null, entAdj.FeeName, null, null, null, null, entAdj.ArtificerTAdj, entAdj.CommWorkerTAdj);
                }
                AddRow(sheet, iRow++, null, null, "合计", null, null, null, null, entPage.SumArtificerT, entPage.SumCommworkerT);
            }
            EndSheet(sheet, iRow, m_iTable3ARowCount);
        }

        public void ExportTable3B()
        {
            // Table 3B and table 3C share ExportTable3 and differ only in the flag that chooses
            // the item list and the total.
            ExportTable3("表三乙", "建筑安装工程机械使用费{0}表(表三)乙", "-B3B", false, m_iTable3BRowCount);
        }

        public void ExportTable3C()
        {
            ExportTable3("表三丙", "建筑安装工程仪器仪表使用费{0}表(表三)丙", "-B3C", true, m_iTable3CRowCount);
        }

        public void ExportTable4AInstallEq()
        {
            // All four 4A sheets use the same rows-per-page value, and all four 4B sheets use
            // theirs.
            ExportTable4("表四甲设备", "国内器材{0}表(表四)甲", "-B4A-E", Budget.EmNosMain, false, m_iTable4ARowCount);
        }

        public void ExportTable4AUnInstallEq()
        {
            ExportTable4("表四甲工器具", "国内器材{0}表(表四)甲", "-B4A-T", Budget.EmNosTool, false, m_iTable4ARowCount);
        }

        public void ExportTable4AMaterial()
        {
            ExportTable4("表四甲材料", "国内器材{0}表(表四)甲", "-B4A-M", Budget.EmNosMaterial, false, m_iTable4ARowCount);
        }

        public void ExportTable4ACable()
        {
            ExportTable4("表四甲光电缆", "国内器材{0}表(表四)甲", "-B4A-C", Budget.EmNosCable, false, m_iTable4ARowCount);
        }

        public void ExportTable4BInstallEq()
        {
            ExportTable4("表四乙设备", "引进器材{0}表(表四)乙", "-B4B-E", Budget.EmNosMainForeign, true, m_iTable4BRowCount);
        }

        public void ExportTable4BUnInstallEq()
        {
            ExportTable4("表四乙工器具", "引进器材{0}表(表四)乙", "-B4B-T", Budget.EmNosToolForeign, true, m_iTable4BRowCount);
        }

        public void ExportTable4BMaterial()
        {
            ExportTable4("表四乙材料", "引进器材{0}表(表四)乙", "-B4B-M", Budget.EmNosMaterialForeign, true, m_iTable4BRowCount);
        }

        public void ExportTable4BCable()
        {
            ExportTable4("表四乙光电缆", "引进器材{0}表(表四)乙", "-B4B-C", Budget.EmNosCableForeign, true, m_iTable4BRowCount);
        }

        public void ExportTable5A()
        {
            ISheet sheet = BeginSheet("表五甲", "工程建设其他费{0}表(表五)甲", "-B5A");
            int iRow = AddRows(sheet, 4, Budget.OtherFees, "FeeNameNote", "FeeName", "FeeDepDisplay", "FeeValue", "Notes");
            EndSheet(sheet, iRow, m_iTable5ARowCount);
        }

        public void ExportTable5B()
        {
            ISheet sheet = BeginSheet("表五乙", "工程建设其他费{0}表(表五)乙", "-B5B");
            int iRow = AddRows(sheet, 4, Budget.ForeignOtherFees, "FeeNameNote", "FeeName", "FeeDepOn", "FeeValueU", "FeeValue", "Notes");
            EndSheet(sheet, iRow, m_iTable5BRowCount);
        }

        #endregion

        #region 不导出的表

        public void SetTable() { m_arrDelSheets.Add("汇总表"); }
        public void SetTable1() { m_arrDelSheets.Add("表一"); }
        public void SetTable2() { m_arrDelSheets.Add("表二"); }
        public void SetTable3A() { m_arrDelSheets.Add("表三甲"); }
        public void SetTable3B() { m_arrDelSheets.Add("表三乙"); }
        public void SetTable3C() { m_arrDelSheets.Add("表三丙"); }
        public void SetTable4AI() { m_arrDelSheets.Add("表四甲设备"); }
        public void SetTable4AUnI() { m_arrDelSheets.Add("表四甲工器具"); }
        public void SetTable4AM() { m_arrDelSheets.Add("表四甲材料"); }
        public void SetTable4AC() { m_arrDelSheets.Add("表四甲光电缆"); }
        public void SetTable4BI() { m_arrDelSheets.Add("表四乙设备"); }
        public void SetTable4BUnI() { m_arrDelSheets.Add("表四乙工器具"); }
        public void SetTable4BM() { m_arrDelSheets.Add("表四乙材料"); }
        public void SetTable4BC() { m_arrDelSheets.Add("表四乙光电缆"); }
        public void SetTable5A() { m_arrDelSheets.Add("表五甲"); }
        public void SetTable5B() { m_arrDelSheets.Add("表五乙"); }

        /// <summary>
        /// 删除不导出的表
        /// </summary>
        public void DeleteSheet()
        {
            // Each index is looked up by name at the moment of removal, because removing a sheet
            // shifts the indexes of the sheets after it.
            foreach (string strSheet in m_arrDelSheets)
            {
                m_book.RemoveSheetAt(m_book.GetSheetIndex(strSheet));
            }
            // Emptied afterwards, so a second call removes nothing more.
            m_arrDelSheets.Clear();
        }

        #endregion

        public void SaveAsFile()
        {
            // File.Create overwrites any file already at the path.
            using (FileStream fs = File.Create(m_strFileName))
            {
                m_book.Write(fs);
            }
        }

        public void OpenExcel()
        {
            try
            {
                // Opens the saved file with the program registered for it. Any failure is
                // swallowed, and the saved file stays as written.
                Process.Start(m_strFileName);
            }
            catch (Exception)
            { }
        }

        #region 填写单元格

        private void ExportTable3(string p_strSheet, string p_strTitle, string p_strNo, bool p_bInstrument, int p_iRowCount)
        {
            ISheet sheet = BeginSheet(p_strSheet, p_strTitle, p_strNo);
            int iRow = 4;
            foreach (EntityProjManDayNo entPage in Budget.ProjManDayNos)
            {
                iRow = AddPageName(sheet, iRow, entPage.Rep3Name);
                // The flag picks ProjEq2FeeSums or ProjEqFeeSums. Columns run 0 running number, 1
                // RationNo, up to 9 EqPriceT.
                iRow = AddRows(sheet, iRow, p_bInstrument ? entPage.ProjEq2FeeSums : entPage.ProjEqFeeSums, "", "RationNo",
                    "ProjName", "MetricUnit", "Amout", "EmName", "EqNo", "EqPrice", "EqNoT", "EqPriceT");
                // "合计" goes in column 2 and the page total in column 9, under EqPriceT.
                AddRow(sheet, iRow++, null, null, "合计", null, null, null, null, null, null,
                    p_bInstrument ? entPage.EqPriceT2 : entPage.EqPriceT);
            }
            EndSheet(sheet, iRow, p_iRowCount);
        }

        private void ExportTable4(string p_strSheet, string p_strTitle, string p_strNo, ArrayList p_arrEmNos, bool p_bForeign, int p_iRowCount)
        {
            ISheet sheet = BeginSheet(p_strSheet, p_strTitle, p_strNo);
            int iRow = 4;
            foreach (EntityEmNo entEmNo in p_arrEmNos)
            {
                iRow = AddPageName(sheet, iRow, entEmNo.Rep4Name);
                // Foreign lists add English names and the foreign-currency price columns (eight
                // data columns plus the number). Domestic lists use Standard and Notes instead.
                iRow = p_bForeign ?
                    AddRows(sheet, iRow, entEmNo.EmItems, "", "EmName", "EmNameE", "MetricUnit", "Amout", "Price", "PriceU", "TotalPrice", "TotalPriceU") :
                    AddRows(sheet, iRow, entEmNo.EmItems, "", "EmName", "Standard", "MetricUnit", "Amout", "Price", "TotalPrice", "Notes");
                // Each fee row puts FeeName in column 1 and FeeValue in column 6.
                foreach (EntityEmFee entFee in entEmNo.EmFees)
                {
                    AddRow(sheet, iRow++, null, entFee.FeeName, null, null, null, null, entFee.FeeValue);
                }
            }
            EndSheet(sheet, iRow, p_iRowCount);
        }

        /// <summary>
        /// 表头：标题（{0}为概算/预算等阶段）、建设项目名称、工程名称、建设单位名称、表格编号
        /// </summary>
        private ISheet BeginSheet(string p_strSheet, string p_strTitle, string p_strNo)
        {
            ISheet sheet = m_book.GetSheet(p_strSheet);
            // The stage text is looked up by Budget.Phase and put in place of {0}; for example,
            // "工程{0}总表(表一)" becomes "工程X总表(表一)" when the stage text is X.
            SetCell(sheet, 0, 0, string.Format(p_strTitle, GlobalConstant.GlobalBuildPhases[Budget.Phase]));
            SetCell(sheet, 1, 0, "建设项目名称:" + Budget.ProjectName);
            SetCell(sheet, 2, 0, "工程名称:" + Budget.BudgetName);
            SetCell(sheet, 2, 3, "建设单位名称:" + Budget.BuilderName);
            // The number is the budget number plus the table suffix; for example, budget number A1
            // on table one gives A1-B1.
            SetCell(sheet, 2, 6, "表格编号:" + Budget.BudgetNo + p_strNo);
            return sheet;
        }

        /// <summary>
        /// 签字行，每 p_iRowCount 行明细分一页
        /// </summary>
        private void EndSheet(ISheet sheet, int p_iRow, int p_iRowCount)
        {
            // The sign-off goes in the first row after the data (p_iRow), in columns 0, 3, 5 and
            // 7.
            SetCell(sheet, p_iRow, 0, "设计负责人:" + Budget.DirectorN);
            SetCell(sheet, p_iRow, 3, "审核:" + Budget.AuditingN);
            SetCell(sheet, p_iRow, 5, "编制:" + Budget.PWriterName);
            SetCell(sheet, p_iRow, 7, "编制日期:" + Budget.EndDate.Year + "年" + Budget.EndDate.Month + "月");
            // SetRowBreak(i) breaks below row i, so page one holds rows 4 to 3+n. With n=20 and
            // p_iRow=50 the breaks fall below rows 23 and 43, and 63 is not less than 50, so the
            // loop stops. Page-name, subtotal and fee rows count toward n like detail rows.
            for (int i = 3 + p_iRowCount; p_iRowCount > 0 && i < p_iRow; i += p_iRowCount)
            {
                sheet.SetRowBreak(i);
            }
        }

        private int AddPageName(ISheet sheet, int p_iRow, string p_strName)
        {
            // The default page gets no heading row, and the next row stays free.
            if (p_strName == "默认页")
            {
                return p_iRow;
            }
            // The page name goes in column 2, the same column as the project or item names.
            SetCell(sheet, p_iRow, 2, p_strName);
            return p_iRow + 1;
        }

        /// <summary>
        /// 每个未删除的对象一行，各列为其属性值；属性名为空的列填序号
        /// </summary>
        private int AddRows(ISheet sheet, int p_iRow, IList p_list, params string[] p_strMembers)
        {
            // iIndex counts only the items that are written, so the numbers stay in sequence; for
            // example, items A, B (deleted) and C are numbered 1 and 2. Items that are not
            // TBObject are never skipped.
            int iIndex = 0;
            foreach (object item in p_list)
            {
                TBObject tbObj = item as TBObject;
                if (tbObj != null && tbObj.State == ENUM_ENTITY_STATE.ENUM_DELETE_STATE)
                {
                    continue;
                }
                object[] values = new object[p_strMembers.Length];
                iIndex++;
                for (int i = 0; i < p_strMembers.Length; i++)
                {
                    // Each member name must be a property of the item, because the lookup by name
                    // gives no descriptor for an unknown name.
                    values[i] = p_strMembers[i] == "" ? iIndex : TypeDescriptor.GetProperties(item)[p_strMembers[i]].GetValue(item);
                }
                AddRow(sheet, p_iRow++, values);
            }
            // Returns the first row after the ones written, so callers can chain their sections.
            return p_iRow;
        }

        private void AddRow(ISheet sheet, int p_iRow, params object[] p_values)
        {
            // Value i goes to column i, and a null value leaves that cell untouched, which is how
            // callers skip columns.
            for (int i = 0; i < p_values.Length; i++)
            {
                SetCell(sheet, p_iRow, i, p_values[i]);
            }
        }

        /// <summary>
        /// 数值写为数字单元格，其他写为文本，空值不写
        /// </summary>
        private static void SetCell(ISheet sheet, int p_iRow, int p_iColumn, object p_value)
        {
            // A null or DBNull value leaves whatever the template has in that cell.
            if (p_value == null || p_value == DBNull.Value)
            {
                return;
            }
            // An existing template row and cell are reused rather than replaced, so the cell keeps
            // its template style.
            IRow row = sheet.GetRow(p_iRow) ?? sheet.CreateRow(p_iRow);
            ICell cell = row.GetCell(p_iColumn) ?? row.CreateCell(p_iColumn);
            // Only double, float and int become numeric cells; for example, 12.5 as a double is
            // stored as the number 12.5, while a decimal or long is written as text through
            // Convert.ToString.
            if (p_value is double || p_value is float || p_value is int)
            {
                cell.SetCellValue(Convert.ToDouble(p_value));
            }
            else
            {
                cell.SetCellValue(Convert.ToString(p_value));
            }
        }

        #endregion
    }
}
