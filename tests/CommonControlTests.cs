/*
 * Exercises three user-facing pieces on the budget built by BudgetWithRations: the report builders
 * of tables 2 to 5, checked through the HTML each exports, the formula editor dialog, and the
 * quick-entry control with its grid. The dialog tests pass Answer a callback that receives the
 * open form, finds its controls by name, and clicks or types as a user would. Results are asserted
 * only after the dialog has closed. Report checks look for Cell strings, so a hit means one whole
 * cell equals the expected text, not just that the text appears somewhere. Each test runs inside a
 * TestEnv using block.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;
using Xunit;
using static ElnoTro.Tests.Budgets;
using static ElnoTro.Tests.MainWindow;

namespace ElnoTro.Tests
{
    /// <summary>
    /// Part 002 on the shipped seed: the report builders of tables 2 to 5 filled from a budget, the fee formula editor,
    /// and the quick-entry list. The dialogs run under xvfb.
    /// </summary>
    public class CommonControlTests
    {
        /// <summary>
        /// The cells of a report's pages, as its HTML export writes them.
        /// </summary>
        private static string Html(XtraReport p_report, string p_strDir)
        {
            // The file name is fixed, so each call overwrites the previous export in the same
            // directory. The text is read back at once, before the next report is exported.
            string strFile = Path.Combine(p_strDir, "report.html");
            p_report.ExportToHtml(strFile, new HtmlExportOptions());
            return File.ReadAllText(strFile);
        }

        private static string Cell(object p_value)
        {
            // Example: Cell("363.00") gives ">363.00</td>. That matches a cell whose whole text is
            // 363.00, but not one holding 1363.00.
            return "\">" + p_value + "</td>";
        }

        [Fact]
        public void ReportsOfTables2To5ACarryTheBudgetsRows()
        {
            using (TestEnv env = new TestEnv())
            {
                // Every expected fee value below is read from this budget through Fee, so the
                // checks follow the budget's own calculation rather than fixed numbers.
                BudgetOP op = BudgetWithRations();
                XtraReport report;

                // Table 2: each fee with its basis and amount.
                Assert.True(XRepTable2A.NewReport(op.Budget, out report));
                string html = Html(report, env.Dir);
                Assert.Contains(Cell("建筑安装工程费"), html);
                // The fee is cast to float and formatted with N, which gives two decimals and
                // group separators. The report cell must show exactly that text.
                Assert.Contains(Cell(string.Format("{0:N}", (float)Fee(op, "建筑安装工程费").FeeValue)), html);
                Assert.Contains(Cell("人工费"), html);
                // The basis text is checked as non-empty first, so the Contains below cannot pass
                // on an empty cell.
                Assert.NotEmpty(Fee(op, "人工费").FeeDepDisplay);
                Assert.Contains(Cell(Fee(op, "人工费").FeeDepDisplay), html);
                Assert.Contains(Cell(string.Format("{0:N}", (float)Fee(op, "人工费").FeeValue)), html);

                // Table 3B: 光缆接续车 0.5 台班 per 头, 3 头 at 242.
                Assert.True(XRepTable3B.NewReport(op.Budget, out report));
                html = Html(report, env.Dir);
                Assert.Contains(Cell("光缆接续车"), html);
                Assert.Contains(Cell("TXL6-005"), html);
                // Worked out as 0.5 台班 × 3 头 = 1.5 台班, and 1.5 × 242 = 363.00.
                Assert.Contains(Cell("363.00"), html);
                XRepTable3B xls3B;
                // The Xls variant is built for a single ration group, the first entry of
                // ProjManDayNos, so its export holds just that group's rows.
                Assert.True(XRepTable3B.NewReportXls(op.Budget, op.Budget.ProjManDayNos[0] as EntityProjManDayNo, out xls3B));
                Assert.Contains(Cell("3.00"), Html(xls3B, env.Dir)); // its export per page: the 3 头 too

                // Table 4A materials: 2 x 1015 m 光缆 at 3.5.
                Assert.True(XRepTable4A.NewEmNosMaterialReport(op.Budget, out report));
                html = Html(report, env.Dir);
                Assert.Contains(Cell("光缆"), html);
                // Worked out as 2 × 1015 = 2,030.00 m of cable, and 2,030 × 3.5 = 7,105.00.
                Assert.Contains(Cell("2,030.00"), html);
                Assert.Contains(Cell("7,105.00"), html);

                // Table 4B: titled as its own table, not as table 3.
                Assert.True(XRepTable4B.NewEmNosMaterialForeignReport(op.Budget, out report));
                // The expected title is built from GlobalBuildPhases indexed by the budget's
                // Phase, so the check holds whatever phase the budget has.
                Assert.Contains(Cell("引进器材" + GlobalConstant.GlobalBuildPhases[op.Budget.Phase] + "表(表四)乙"), Html(report, env.Dir));
                // Two pages of it: the 总计 row under the last page only.
                foreach (double d in new[] { 100, 200 })
                    op.Budget.EmNosMaterialForeign.Add(new EntityEmNo { Rep4Name = "页" + d, AtotalPrice = d, EmItems = new ArrayList(), EmFees = new ArrayList(), EmGroups = new ArrayList() });
                // Removing the budget's original entry leaves exactly the two added ones, 100 and
                // 200.
                op.Budget.EmNosMaterialForeign.RemoveAt(0);
                Assert.True(XRepTable4B.NewEmNosMaterialForeignReport(op.Budget, out report));
                // Splitting the HTML on the 总计 cell and skipping the first piece leaves one piece
                // per occurrence. Single therefore demands exactly one total row across both
                // pages.
                Assert.Single(Html(report, env.Dir).Split(new[] { Cell("总计") }, StringSplitOptions.None).Skip(1));

                // Table 5A: 设计费 on 工程费.
                Assert.True(XRepTable5A.NewReport(op.Budget, out report));
                html = Html(report, env.Dir);
                Assert.Contains(Cell("设计费"), html);
                // The design fee must be positive, so the two cell checks below test a real
                // computed amount.
                Assert.True(Fee(op, "设计费").FeeValue > 0);
                // Unlike table 2, the raw double is passed to Cell here, so table 5A must print
                // the value's default text unformatted.
                Assert.Contains(Cell(Fee(op, "设计费").FeeValue), html);
                Assert.Contains(Cell(Fee(op, "工程建设其他费").FeeValue), html);
            }
        }

        [Fact]
        public void FormulaEditorSetsAFeesFormulaAndRecalculatesIt()
        {
            using (new TestEnv())
            {
                BudgetOP op = BudgetWithRations();
                // The labour and other-cost amounts are captured before the edit. The final
                // assertions compare against these values.
                double dLabour = Fee(op, "人工费").FeeValue;
                double dOther = Fee(op, "工程建设其他费").FeeValue;
                string strInfo = null, strResult = null;
                bool bSaved = false, bDefault = false;
                Exception error = null;
                using (XFrmFormulaEdit frm = new XFrmFormulaEdit())
                {
                    // In the callback, 人工费 is typed, sBtnMul is clicked, and 2 is appended. The
                    // formula asserted at the end, 人工费*2, shows the button inserts * at the caret.
                    Answer(() => bSaved = frm.ShowWindow(op.FeeManager, "勘察费", true), f =>
                    {
                        RichTextBox rt = Find<RichTextBox>(f, "rtEditExpress");
                        rt.Text = "人工费";
                        // The caret is moved to the end so the * lands after 人工费 rather than at
                        // the start of the text.
                        rt.SelectionStart = rt.Text.Length;
                        Find<Button>(f, "sBtnMul").PerformClick();
                        rt.Text += "2";
                        // The info label and the result box are read before OK, while the form is
                        // still open.
                        strInfo = Find<Label>(f, "lblInfo").Text;
                        strResult = Find<Control>(f, "txtResult").Text;
                        Find<Button>(f, "sBtnOK").PerformClick();
                    });
                    // A name the calculation does not know opens nothing (not the fee edited before).
                    bool bUnknown = true;
                    // No callback is given here, because for an unknown name ShowWindow returns
                    // false without waiting for an answer.
                    Answer(() => bUnknown = frm.ShowWindow(op.FeeManager, "无此费用", true));
                    Assert.False(bUnknown);

                    // 默认 then 取消 leaves the budget's variables as they were.
                    int iVars = op.FeeManager.VarList.Count;
                    Answer(() => bUnknown = frm.ShowWindow(op.FeeManager, "设计费", true), f =>
                    {
                        Find<Button>(f, "sBtnDefault").PerformClick();
                        Find<Button>(f, "sBtnCancel").PerformClick();
                    });
                    Assert.False(bUnknown);
                    Assert.Equal(iVars, op.FeeManager.VarList.Count);

                    // 默认 puts back the default formula's rates at their dictionary value; a rate typed as no number is left out.
                    op.FeeManager.GetVarEntity("设计费费率").VarValue = 0.06;
                    Answer(() => bDefault = frm.ShowWindow(op.FeeManager, "设计费", true), f =>
                    {
                        // The formula is replaced first, so 默认 has a different formula to put
                        // back.
                        Find<RichTextBox>(f, "rtEditExpress").Text = "设计费计算基础";
                        Find<Button>(f, "sBtnDefault").PerformClick();
                        GridView values = (GridView)Find<GridControl>(f, "gcVarValue").MainView;
                        // Row handle 1 of the variable grid is given the non-number "abc".
                        // CloseEditor must not throw, and OK still saves.
                        values.FocusedRowHandle = 1;
                        values.FocusedColumn = values.Columns["VarValue"];
                        values.ShowEditor();
                        values.ActiveEditor.EditValue = "abc";
                        error = Record.Exception(() => values.CloseEditor());
                        Find<Button>(f, "sBtnOK").PerformClick();
                    });
                }
                Assert.True(bSaved);
                Assert.True(bDefault);
                Assert.Null(error);
                Assert.Equal(0.045, op.FeeManager.GetVarEntity("设计费费率").VarValue);
                Assert.Equal("公式正确", strInfo);
                // This is a string comparison, so the result box must hold the double's default
                // ToString of twice the labour fee.
                Assert.Equal((dLabour * 2).ToString(), strResult);
                Assert.Equal("人工费*2", Fee(op, "勘察费").Formula);
                Assert.Equal(dLabour * 2, Fee(op, "勘察费").FeeValue, 6);
                // Recalculation reaches dependent fees: the 工程建设其他费 total must include the new 勘察费
                // amount, to six decimal places.
                Assert.Equal(dOther + dLabour * 2, Fee(op, "工程建设其他费").FeeValue, 6);
            }
        }

        [Fact]
        public void FormulaEditorKeepsTheFormulaWhenTheNewOneIsWrong()
        {
            using (new TestEnv())
            {
                BudgetOP op = BudgetWithRations();
                string strFormula = Fee(op, "设计费").Formula;
                double dDesign = Fee(op, "设计费").FeeValue;
                string strInfo = null;
                // bSaved starts true, so the final False proves ShowWindow itself returned false.
                bool bSaved = true;
                using (XFrmFormulaEdit frm = new XFrmFormulaEdit())
                {
                    // OK is refused with a message and the editor stays open.
                    Answer(() => bSaved = frm.ShowWindow(op.FeeManager, "设计费", true), f =>
                    {
                        // 无此变量 names a variable the calculation does not know, so the check fails
                        // and lblInfo shows something other than 公式正确.
                        Find<RichTextBox>(f, "rtEditExpress").Text = "设计费计算基础*无此变量";
                        strInfo = Find<Label>(f, "lblInfo").Text;
                        // OK brings up a message box, which the second callback closes. The third
                        // callback then closes the editor, which is still open, so ShowWindow
                        // reports nothing saved.
                        Find<Button>(f, "sBtnOK").PerformClick();
                    }, box => box.Close(), f => f.Close());
                }
                Assert.False(bSaved);
                Assert.NotEqual("公式正确", strInfo);
                // Both the stored formula and the amount must still equal the values taken before
                // the editor opened.
                Assert.Equal(strFormula, Fee(op, "设计费").Formula);
                Assert.Equal(dDesign, Fee(op, "设计费").FeeValue);
            }
        }

        [Fact]
        public void AssistantInputListsRationsAndMaterialsAndRaisesDoubleClick()
        {
            using (new TestEnv())
            {
                // Show takes the new control and returns it. The grid's main view is then reached
                // through the child grid devgcInput.
                XUtlAssistantInput input = Show(new XUtlAssistantInput { Name = "xutlAssistantInput" });
                GridView view = (GridView)Find<GridControl>(input, "devgcInput").MainView;

                input.ShowAssistantData(XUtlAssistantInput.AssistantTypes.Ration);
                // The ration list holds exactly these two codes, in this order.
                Assert.Equal(new object[] { "TXL4-011", "TXL6-005" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "RationID")));
                Assert.Equal("敷设管道光缆 12芯以下", view.GetRowCellValue(0, "I_Name"));

                // The selected catalog node and the typed text filter together, whichever comes first; another list drops the node.
                TreeView tree = Find<TreeView>(input, "tvwContent");
                // The first child of the first root node narrows the list to one section. Combined
                // with the text 12芯, only TXL4-011 remains.
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                input.InputText = "12芯";
                Assert.Equal(new object[] { "TXL4-011" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "RationID")));
                // This time the text is set before the node, here the root, to show that either
                // order gives the combined filter.
                input.InputText = "GLJX";
                tree.SelectedNode = tree.Nodes[0];
                Assert.Equal(new object[] { "TXL6-005" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "RationID")));
                // The text is cleared so the material list starts unfiltered.
                input.InputText = "";

                input.ShowAssistantData(XUtlAssistantInput.AssistantTypes.Material);
                Assert.Equal(new object[] { "光缆", "镀锌铁线" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "EmName")));

                // Double-click on the second row, as the mouse does it on the grid's table.
                ArrayList picked = null;
                // The handler fills picked from the current selection. A non-null picked therefore
                // proves the event fired.
                input.MouseDoubleClickItem += delegate { input.GetSelectRows(out picked); };
                // Pending messages are processed first, so the table has laid out its cells before
                // a rectangle is taken from it.
                Application.DoEvents();
                // Single requires the grid to host exactly one DataGridView.
                DataGridView table = view.GridControl.Controls.OfType<DataGridView>().Single();
                // This takes the display rectangle of row index 1 in the first visible column. The
                // mouse is pressed at its centre.
                Rectangle cell = table.GetCellDisplayRectangle(table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 1, false);
                // The protected OnMouseDown is called by name to select the row. OnDoubleClick
                // then raises the event as a real double-click would.
                Call(table, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0));
                Call(table, "OnDoubleClick", EventArgs.Empty);
                Assert.NotNull(picked);
                // Exactly one row is selected, and it is the second one, 镀锌铁线.
                Assert.Equal("镀锌铁线", ((DataRow)picked.Cast<object>().Single())["EmName"]);

                // Typing filters on name and pinyin code.
                input.InputText = "GL";
                Assert.Equal(new object[] { "光缆" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "EmName")));
            }
        }
    }
}
