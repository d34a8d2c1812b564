/*
 * These tests drive the main window end to end with the helpers imported from Budgets and
 * MainWindow: Start, Click, Press, Find, FileName, Table, View and Close. Each test runs inside a
 * TestEnv, and every file it writes goes under that environment's Dir. A test builds budgets with
 * NewBudgetWithRation. It then exports them to HTML or xls, previews or prints them, or sums and
 * merges them. Finally it checks the written files, the preview form or the reopened budget
 * against Total. Tick is handed to Click next to the other dialog answers, so one action can run
 * through several forms.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting.Preview;
using DrabeNix.Functions;
using ElnoTro.TBBase;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static ElnoTro.Tests.Budgets;
using static ElnoTro.Tests.MainWindow;

namespace ElnoTro.Tests
{
    /// <summary>
    /// Printing and export of the open budget, batch printing, and the summary and merge of several budgets (part 007's
    /// 开始 page), through the main window behind the licence check, on budgets made from the shipped seed.
    /// </summary>
    public class PrintTests
    {
        /// <summary>
        /// Answers the 报表选择 dialog: 清除, tick the boxes, leave it by the button.
        /// </summary>
        private static Action<Form> Tick(string p_strButton, params string[] p_strBoxes)
        {
            return f =>
            {
                // 清除 comes first so that ticks kept from an earlier run add no tables beyond the
                // listed boxes. The button pressed last decides whether the dialog just closes
                // (关闭) or goes on to a preview (预览).
                Press(f, "清除");
                foreach (string strBox in p_strBoxes)
                {
                    // Boxes are found by control name, such as chkEditTable1, not by caption.
                    Find<CheckEdit>(f, strBox).Checked = true;
                }
                Press(f, p_strButton);
            };
        }

        /// <summary>
        /// The 总计 row of table 1.
        /// </summary>
        private static EntityTotalFee Total(EntityBudget p_budget)
        {
            // If several rows are named 总计, the last one is taken. If none is, Last throws.
            return p_budget.TotalFees.Cast<EntityTotalFee>().Last(f => f.FeeName == "总计");
        }

        /// <summary>
        /// An amount as the reports print it.
        /// </summary>
        private static string Amount(double p_dValue)
        {
            // The N format adds group separators and the current culture's decimals, so 11 gives
            // ">11.00</td>". Wrapping it in the cell's closing bracket and end tag means a match
            // is the whole cell text, not part of a longer number.
            return ">" + string.Format("{0:N}", p_dValue) + "</td>";
        }

        /// <summary>
        /// The controls of the preview's single FlowLayoutPanel are taken as its pages. Single
        /// throws unless there is exactly one such panel.
        /// </summary>
        private static int Pages(Form p_preview)
        {
            return All(p_preview).OfType<FlowLayoutPanel>().Single().Controls.Count;
        }

        /// <summary>
        /// Two budgets saved and closed: 管道光缆 (TXL4-011 x 2) and 光缆接续 (TXL6-005 x 3).
        /// </summary>
        private static string[] TwoBudgets(XFrmMain p_main, TestEnv p_env)
        {
            string[] files = { Path.Combine(p_env.Dir, "管道光缆.TB"), Path.Combine(p_env.Dir, "光缆接续.TB") };
            // With no arguments, this builds the first budget of the summary, TXL4-011 x 2.
            NewBudgetWithRation(p_main);
            Click(p_main, "保存", FileName(files[0]));
            // Closing after each save leaves no budget open at the end, which the batch print test
            // counts on.
            Click(p_main, "关闭");
            NewBudgetWithRation(p_main, "TXL6-005", 3);
            Click(p_main, "保存", FileName(files[1]));
            Click(p_main, "关闭");
            return files;
        }

        [Fact]
        public void HtmlExportHoldsTheTablesTickedInThePrintSettings()
        {
            using (TestEnv env = new TestEnv())
            {
                string strHtml = Path.Combine(env.Dir, "管道光缆.html");
                XFrmMain main = Start();
                NewBudgetWithRation(main);
                EntityBudget budget = main.Budget;
                // Phase indexes GlobalBuildPhases to give the word that the table titles embed.
                string strPhase = GlobalConstant.GlobalBuildPhases[budget.Phase];
                Click(main, "网页", Tick("关闭", "chkEditTable1", "chkEditTable3A"), FileName(strHtml));
                Table(main, "xtbpgTable1");

                string strText = File.ReadAllText(strHtml);
                Assert.Contains(">工程" + strPhase + "总表(表一)</td>", strText);
                Assert.Contains(">建筑安装工程量" + strPhase + "表(表三)甲</td>", strText);
                // Only 表一 and 表三甲 were ticked, so other tables must be absent.
                Assert.DoesNotContain("(表二)", strText);
                Assert.DoesNotContain("(表四)", strText);
                Assert.Contains(">建设项目名称:城域网光缆工程</td>", strText);
                Assert.Contains(">工程名称:管道光缆单项</td>", strText);
                Assert.Contains(Amount(Total(budget).BuildFee), strText);
                Assert.Contains(Amount(Total(budget).TotalPrice), strText);
                Assert.Contains(">TXL4-011</td>", strText);
                // This is the expected row amount of the ration: 5.5 per unit times quantity 2.
                Assert.Contains(Amount(5.5 * 2), strText);
                // The ticks are kept in the INI file under PrintSetting, with "1" for ticked and
                // "0" for not.
                Assert.Equal("1", INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table1"));
                Assert.Equal("0", INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table2"));

                // 表四's material total to the cent, past seven digits: 333.33 x 1015 m 光缆 at 3.5.
                Table(main, "xtbpgTable3A");
                Type(View(main, "devgcTable3A"), "Amount", 333.33);
                Table(main, "xtbpgTable4A");
                string strHtml4 = Path.Combine(env.Dir, "表四.html");
                Click(main, "网页", Tick("关闭", "chkEdittable4Metarial"), FileName(strHtml4));
                Assert.Contains(Amount(1184154.83), File.ReadAllText(strHtml4));
                Assert.Contains(Amount(338329.95), File.ReadAllText(strHtml4)); // its 338,329.95 m, past seven digits too

                // 表五乙 marks a fee left out of the total in its printed note only, and prints its full amount.
                EntityFee fee = new EntityFee { FeeName = "引进设备检验费", FeeValue = 12345678.9, IsInclude = false, Notes = "按合同" };
                // The fee is added straight to the budget object, and the export picks it up from
                // there.
                budget.ForeignOtherFees.Add(fee);
                string strHtml5B = Path.Combine(env.Dir, "表五乙.html");
                Click(main, "网页", Tick("关闭", "chkEditTable5B"), FileName(strHtml5B));
                strText = File.ReadAllText(strHtml5B);
                Assert.Contains(">按合同(不计列)</td>", strText);
                Assert.Contains(Amount(12345678.9), strText);
                // "(不计列)" is appended only in the printed note; the fee's own Notes stays
                // unchanged.
                Assert.Equal("按合同", fee.Notes);
                // No answers the prompt to save the changed budget.
                Close(main, f => Press(f, "No"));
            }
        }

        [Fact]
        public void ExcelExportWritesTheTickedTablesIntoTheWorkbook()
        {
            using (TestEnv env = new TestEnv())
            {
                string strXls = Path.Combine(env.Dir, "管道光缆.xls");
                XFrmMain main = Start();
                NewBudgetWithRation(main);
                EntityBudget budget = main.Budget;
                // One more dialog, raised after the workbook is chosen, is answered with Cancel.
                Click(main, "Excel", Tick("关闭", "chkEditTable1", "chkEditTable3A"), FileName(strXls), f => Press(f, "Cancel"));
                Table(main, "xtbpgTable1");

                HSSFWorkbook book;
                // The stream is closed right after loading, so the file is not held while the
                // assertions run.
                using (FileStream file = File.OpenRead(strXls))
                {
                    book = new HSSFWorkbook(file);
                }
                // Sheets appear in table order, one for each ticked table and none for the others.
                Assert.Equal(new[] { "表一", "表三甲" }, Enumerable.Range(0, book.NumberOfSheets).Select(i => book.GetSheetName(i)));
                ISheet table1 = book.GetSheet("表一");
                // Row indexes are zero-based, so row 2 is the third row of the sheet.
                Assert.Equal("工程名称:管道光缆单项", table1.GetRow(2).GetCell(0).StringCellValue);
                // The scan starts at row 4 and stops at the first row whose column 2 reads 总计. The
                // ?. lets a row without that cell count as no match.
                IRow total = Enumerable.Range(4, table1.LastRowNum).Select(table1.GetRow).First(r => r.GetCell(2)?.StringCellValue == "总计");
                // The last argument compares to 6 decimal places.
                Assert.Equal(Total(budget).BuildFee, total.GetCell(6).NumericCellValue, 6);
                Assert.Equal(Total(budget).TotalPrice, total.GetCell(9).NumericCellValue, 6);
                // Row 4 is the first row of 表三甲 checked here, and it holds the only ration.
                IRow ration = book.GetSheet("表三甲").GetRow(4);
                Assert.Equal("TXL4-011", ration.GetCell(1).StringCellValue);
                Assert.Equal(2, ration.GetCell(4).NumericCellValue);
                Assert.Equal(5.5 * 2, ration.GetCell(7).NumericCellValue, 6);
                Close(main, f => Press(f, "No"));
            }
        }

        [Fact]
        public void PrintSettingsPreviewAndPrintTheTickedTablesOfTheBudget()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = Start();
                NewBudgetWithRation(main);
                // The handler sets this captured variable when the preview form appears.
                int iPages = 0;
                Click(main, "打印");
                // Tick ends on 预览, so the next handler gets the preview. Its two ticked tables
                // give two pages.
                Click(main, "报表设置", Tick("预览", "chkEditTable1", "chkEditTable3A"), f => { iPages = Pages(f); f.Close(); });
                Assert.Equal(2, iPages);

                // The ticks are read back when the dialog opens again; 打印 goes to the printer dialog and the printer.
                Assert.Throws<InvalidPrinterException>(() => Click(main, "报表设置", f =>
                {
                    Assert.True(Find<CheckEdit>(f, "chkEditTable1").Checked);
                    Assert.False(Find<CheckEdit>(f, "chkEditTable2").Checked);
                    Assert.True(Find<CheckEdit>(f, "chkEditTable3A").Checked);
                    Press(f, "打印");
                }, f => ((Button)f.AcceptButton).PerformClick()));
                Close(main, f => Press(f, "No"));
            }
        }

        [Fact]
        public void CurrentTableIsPreviewedWithItsPagesAndPrinted()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = Start();
                NewBudgetWithRation(main);
                Table(main, "xtbpgTable3A");
                int iPages = 0;
                Click(main, "打印");
                // Page setup first: no printer here, so it only says so.
                Click(main, "预览当前", f => f.Close(), f => { iPages = Pages(f); f.Close(); });
                Assert.Equal(1, iPages);
                // Confirming the printer dialog sends the current table to the printer, which
                // throws InvalidPrinterException.
                Assert.Throws<InvalidPrinterException>(() => Click(main, "打印当前", f => ((Button)f.AcceptButton).PerformClick()));
                Close(main, f => Press(f, "No"));
            }
        }

        [Fact]
        public void BatchPrintPreviewsThePagesOfEveryFile()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = Start();
                string[] files = TwoBudgets(main, env);
                Click(main, "打印");
                // With no budget open, each file's own summary page comes before its table 1.
                Click(main, "报表设置", Tick("关闭", "chkEditTotal", "chkEditTable1"));
                // Both paths go in quoted and separated by a space, as one file name entry for two
                // selected files.
                Click(main, "批量打印", FileName("\"" + files[0] + "\" \"" + files[1] + "\""));
                // The preview is looked up among the open forms rather than handed to a handler.
                Form preview = Application.OpenForms.OfType<PrintPreviewFormEx>().Single();
                // 2 files × (summary page + table 1) = 4 pages.
                Assert.Equal(4, Pages(preview));
                preview.Close();
                // No budget is open, so no save prompt needs an answer.
                Close(main);
            }
        }

        [Fact]
        public void SummaryShowsEachBudgetsTotalsAndMergeWritesTheirSums()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = Start();
                string[] files = TwoBudgets(main, env);
                // Each file is read on its own to give expected totals that do not depend on the
                // summary grid.
                EntityBudget a = Open(files[0]).Budget, b = Open(files[1]).Budget;
                Click(main, "空白概预算", BudgetInfo);
                Click(main, "添加", FileName("\"" + files[0] + "\" \"" + files[1] + "\""));
                DataGridView grid = Find<GridControl>(main, "devGCBudGetInfo").Controls.OfType<DataGridView>().Single();
                // The displayed text is parsed as float, so each expected value is cast to float
                // before comparing.
                Func<int, int, float> cell = (row, column) => float.Parse((string)grid.Rows[row].Cells[column].FormattedValue);
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal((float)Total(a).BuildFee, cell(0, 5));
                Assert.Equal((float)Total(b).BuildFee, cell(1, 5));
                Assert.Equal((float)Total(b).TotalPrice, cell(1, 8));

                // 移除 the first, 刷新, 添加 it again: it comes after the second.
                View(main, "devGCBudGetInfo").FocusedRowHandle = 0;
                Click(main, "移除");
                Click(main, "刷新");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal((float)Total(b).BuildFee, cell(0, 5));
                Click(main, "添加", FileName(files[0]));
                // The re-added budget is appended, so it lands in row 1.
                Assert.Equal((float)Total(a).BuildFee, cell(1, 5));

                string strMerged = Path.Combine(env.Dir, "汇总.TB");
                // No answers the prompt that follows the merge.
                Click(main, "汇总概预算", FileName(strMerged), f => Press(f, "No"));
                EntityBudget merged = Open(strMerged).Budget;
                Assert.Equal(Total(a).BuildFee + Total(b).BuildFee, Total(merged).BuildFee, 6);
                Assert.Equal(Total(a).TotalPrice + Total(b).TotalPrice, Total(merged).TotalPrice, 6); // every top-level fee merged
                // Their rows on one page, their small-job adjustments (15% of 11 and of 4.5 技工) in one row after them.
                EntityProjManDayNo page = (EntityProjManDayNo)merged.ProjManDayNos[0];
                // Index 2 is the row after the two budgets' own rows, where their adjustment is
                // expected.
                EntityManDay adjusted = (EntityManDay)page.ProjManDays[2];
                Assert.Equal("累计工日调整", adjusted.ProjName);
                // 15% of 11 plus 15% of 4.5 gives 1.65 + 0.675 = 2.325.
                Assert.Equal(0.15 * 11 + 0.15 * 4.5, adjusted.Artificer, 6);
                Assert.Empty(page.ProjManDayAdjs);
                // With the listed files gone none is read: the merge is refused and writes nothing.
                File.Delete(files[0]);
                File.Delete(files[1]);
                string strNone = Path.Combine(env.Dir, "汇总2.TB");
                // f.Close dismisses the message that refuses the merge.
                Click(main, "汇总概预算", FileName(strNone), f => f.Close());
                Assert.False(File.Exists(strNone));
                Close(main, f => Press(f, "No"));
            }
        }
    }
}
