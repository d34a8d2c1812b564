using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DrabeNix.Functions;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using Xunit;
using static ElnoTro.Tests.Budgets;
using static ElnoTro.Tests.MainWindow;

namespace ElnoTro.Tests
{
    /// <summary>
    /// The program as a user meets it (part 007): the licence check, and behind it the main window as Program.Main
    /// opens it (local dictionary connected, login cancelled), driven through its ribbon buttons, tabs, grids and the
    /// modal dialogs they open.
    /// </summary>
    public class MainTests
    {
        /// <summary>
        /// A key as the window's command-key processing gets it.
        /// </summary>
        private static void Key(Form p_form, Keys p_keys)
        {
            Answer(() => Call(p_form, "ProcessCmdKey", new Message(), p_keys));
        }

        /// <summary>
        /// What grids show: one line per row, the cells' text between bars.
        /// </summary>
        internal static string Text(IEnumerable<DataGridView> p_grids)
        {
            return string.Join("\n", p_grids.SelectMany(g => g.Rows.Cast<DataGridViewRow>())
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))));
        }

        private static string Rows(XFrmMain p_main, string p_strGrid)
        {
            return Text(Find<GridControl>(p_main, p_strGrid).Controls.OfType<DataGridView>());
        }

        /// <summary>
        /// What a table page shows: all its grids.
        /// </summary>
        internal static string Shown(XFrmMain p_main, string p_strPage)
        {
            Table(p_main, p_strPage);
            return Text(All(Find<XtraTabPage>(p_main, p_strPage)).OfType<DataGridView>());
        }

        /// <summary>
        /// The amount a table page's grid shows in the row of this name.
        /// </summary>
        private static double Amount(XFrmMain p_main, string p_strTable, string p_strRow, int p_iColumn)
        {
            Table(p_main, "xtbpg" + p_strTable);
            DataGridViewRow row = Find<GridControl>(p_main, "devgc" + p_strTable).Controls.OfType<DataGridView>().Single().Rows
                .Cast<DataGridViewRow>().First(r => (string)r.Cells[1].FormattedValue == p_strRow);
            return double.Parse((string)row.Cells[p_iColumn].FormattedValue, NumberStyles.Any);
        }

        private static double Table1(XFrmMain p_main, string p_strRow)
        {
            return Amount(p_main, "Table1", p_strRow, 8);
        }

        private static double Table2(XFrmMain p_main, string p_strRow)
        {
            return Amount(p_main, "Table2", p_strRow, 3);
        }

        private static TreeListNode FindNode(TreeList p_tree, TreeListNodes p_nodes, string p_strFeeName)
        {
            foreach (TreeListNode node in p_nodes)
            {
                if ((p_tree.GetDataRecordByNode(node) as EntityFee).FeeName == p_strFeeName)
                {
                    return node;
                }
                TreeListNode found = FindNode(p_tree, node.Nodes, p_strFeeName);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        [Fact]
        public void StartCommandStopsAtRegistrationAndRefusesAWrongCode()
        {
            using (TestEnv env = new TestEnv())
            {
                string strShown = null;
                bool bResult = true;
                Answer(() => bResult = CheckRegister.IsRegister(),
                    f =>
                    {
                        strShown = f.Text;
                        All(f).OfType<TextBox>().First(t => !t.ReadOnly).Text = "1234-5678-9ABC";
                        Press(f, "注册");
                    },
                    f => { strShown += "/" + f.Text; f.Close(); },
                    f => { strShown += "/" + f.Text; Press(f, "取消"); });
                // The registration dialog, the refusal of the code over it, the dialog again; then the start stops.
                Assert.Equal("注册/注册/注册", strShown);
                Assert.False(bResult);
                Assert.Equal("", INIFun.IniReadValue(GlobalVariables.INIFileName, "Register", "Code"));
            }
        }

        [Fact]
        public void NewBudgetSavedAndOpenedAgainShowsTheSameTables()
        {
            using (TestEnv env = new TestEnv())
            {
                string strFile = Path.Combine(env.Dir, "管道光缆.TB");
                XFrmMain main = Start();
                NewBudgetWithRation(main);
                Assert.Contains("TXL4-011|敷设管道光缆 12芯以下|千米条|2|", Shown(main, "xtbpgTable3A"));
                string[] tables = { Shown(main, "xtbpgTable1"), Shown(main, "xtbpgTable2"), Shown(main, "xtbpgTable3A"), Shown(main, "xtbpgTable5A") };
                Assert.Contains("设计费", tables[3]);

                Click(main, "保存", FileName(strFile));
                Assert.True(File.Exists(strFile));
                Close(main);

                // Started again with OPEN <file>: the window reads its own process's command line, so a child process
                // runs this assembly's Main, which does what Program.Main does after the licence check.
                Assert.Equal(tables, StartedWith(env, "OPEN", strFile));
                // The file as the only argument, as a file manager starts the program; opening wrote the backup.
                Assert.Equal(tables, StartedWith(env, strFile));
                Assert.True(File.Exists(Path.Combine(env.Dir, "TBBak", "管道光缆.TB.bak")));

                // Started again: the file is on the application menu's recent list (DATA\mrf.ini); a click on it opens it.
                main = Start();
                Click(main, "=");
                Label recent = All(Field<Control>(main, "pcAppMenuFileLabels")).OfType<Label>().Single(l => l.Text == "1 管道光缆.TB");
                Answer(() => Call(recent, "OnClick", EventArgs.Empty));
                Assert.Equal(GlobalConstant.GlobalAppName + "-管道光缆.TB", main.Text);
                Assert.Equal(tables, new[] { Shown(main, "xtbpgTable1"), Shown(main, "xtbpgTable2"), Shown(main, "xtbpgTable3A"), Shown(main, "xtbpgTable5A") });
                // Behind the tables, table 4's materials came back too: 2 x 1015 m 光缆.
                Assert.Equal(2030, ((EntityEmItem)((EntityEmNo)main.Budget.EmNosMaterial[0]).EmItems[0]).Amout, 6);
                Close(main);
            }
        }

        /// <summary>
        /// The program started with these arguments in the test's folder; the tables 1, 2, 3A and 5A it shows.
        /// </summary>
        private static string[] StartedWith(TestEnv p_env, params string[] p_args)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + typeof(MainTests).Assembly.Location + "\" \"" + string.Join("\" \"", p_args) + "\"");
            info.UseShellExecute = false;
            info.EnvironmentVariables["ELNOTRO_DIR"] = p_env.Dir;
            using (Process child = Process.Start(info))
            {
                Assert.True(child.WaitForExit(120000));
                Assert.Equal(0, child.ExitCode);
            }
            return File.ReadAllText(Path.Combine(p_env.Dir, "tables.txt")).Split('\f');
        }

        /// <summary>
        /// What Program.Main does after the licence check, in the folder ELNOTRO_DIR names, with this process's command
        /// line; writes the tables the window shows to tables.txt there.
        /// </summary>
        [STAThread]
        public static int Main()
        {
            GlobalVariables.SystemPath = Environment.GetEnvironmentVariable("ELNOTRO_DIR") + Path.DirectorySeparatorChar;
            PublicFunOP.SetCurGloableCon(true);
            XFrmMain main = Start();
            string[] tables = { Shown(main, "xtbpgTable1"), Shown(main, "xtbpgTable2"), Shown(main, "xtbpgTable3A"), Shown(main, "xtbpgTable5A") };
            File.WriteAllText(Path.Combine(Environment.GetEnvironmentVariable("ELNOTRO_DIR"), "tables.txt"), string.Join("\f", tables));
            Close(main);
            return 0;
        }

        [Fact]
        public void UndoBringsBackADeletedRow()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = Start();
                NewBudgetWithRation(main);
                string strWithRow = Rows(main, "devgcTable3A");
                Assert.Contains("TXL4-011", strWithRow);
                Click(main, "删除");
                Assert.DoesNotContain("TXL4-011", Rows(main, "devgcTable3A"));
                Click(main, "撤销");
                Assert.Equal(strWithRow, Rows(main, "devgcTable3A"));
                Key(main, Keys.Control | Keys.Y);
                Assert.DoesNotContain("TXL4-011", Rows(main, "devgcTable3A"));
                Key(main, Keys.Control | Keys.Z);
                Assert.Equal(strWithRow, Rows(main, "devgcTable3A"));
                // The fees follow the row the undo brought back: twice its quantity, twice its labour.
                double dLabour = Table2(main, "人工费");
                Table(main, "xtbpgTable3A");
                Type(View(main, "devgcTable3A"), "Amount", 4.0);
                Assert.Equal(2 * dLabour, Table2(main, "人工费"), 2);
                Close(main, f => Press(f, "No"));
            }
        }

        [Fact]
        public void BudgetInfoChangeRecalculatesTheFees()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = Start();
                NewBudgetWithRation(main);
                // 人工费 = 技工工日单价 x 技工总工日 + 普工工日单价 x 普工总工日; the page's 技工 total is shown on table 3A.
                double dArtificerT = double.Parse(Find<Control>(main, "txtArtificerT").Text);
                double dBefore = Table2(main, "人工费");
                // Two imported rows on table 4B, priced in the foreign currency at the rate 1 of a new budget.
                Table(main, "xtbpgTable4B");
                GridView view = Field<GridView>(Find<TBTables.XUtlTable4Base>(main, "xutlTable4B"), "devgvTable4");
                Click(main, "插入");
                Type(view, "Amout", 3.0);
                Type(view, "PriceU", 100.0);
                Click(main, "插入");
                Type(view, "Amout", 2.0);
                Type(view, "PriceU", 50.0);
                double dOldRate = 0;
                // The new price and rate, then a plain text field, 应用 and 确定: the recalculation is still asked for.
                Click(main, "基本信息", f =>
                {
                    dOldRate = double.Parse(Find<Control>(f, "spinEditArtPrice").Text);
                    Find<Control>(f, "spinEditArtPrice").Text = "100";
                    Find<DevExpress.XtraEditors.SpinEdit>(f, "spinExchangeRate").Value = 7;
                    Find<Control>(f, "txtEditNum").Text = "TB-2024-02";
                    Find<Button>(f, "xbtnApply").PerformClick();
                    Find<Button>(f, "xbtnOK").PerformClick();
                });
                Assert.Equal(dBefore + (100 - dOldRate) * dArtificerT, Table2(main, "人工费"), 2);
                Assert.Equal(new[] { 2100.0, 700.0 }, Enumerable.Range(0, 2).Select(i => (double)view.GetRowCellValue(i, "TotalPrice")).OrderByDescending(d => d));
                Assert.Equal(2800, Table1(main, "引进工程设备费"));

                // A new rate reprices the rows of every type and 表一 follows: with 表四乙 left on its 工器具 tab (8), and
                // in the budget saved and opened again, with 表四乙 not shown (9).
                void Rate(int p_iRate)
                {
                    Click(main, "基本信息", f =>
                    {
                        Find<DevExpress.XtraEditors.SpinEdit>(f, "spinExchangeRate").Value = p_iRate;
                        Find<Button>(f, "xbtnOK").PerformClick();
                    });
                    Assert.Equal(new[] { 300.0 * p_iRate, 100.0 * p_iRate }, ((EntityEmNo)main.Budget.EmNosMainForeign[0]).EmItems.Cast<EntityEmItem>().Select(i => i.TotalPrice).OrderByDescending(d => d));
                    Assert.Equal(400 * p_iRate, Table1(main, "引进工程设备费"));
                }
                TBTables.XUtlTable4Base table4B = Find<TBTables.XUtlTable4Base>(main, "xutlTable4B");
                Table(main, "xtbpgTable4B");
                Field<XtraTabControl>(table4B, "xtraTabCtlTable4").SelectedTabPage = Field<XtraTabPage>(table4B, "tbpgTool");
                Rate(8);
                string strFile = Path.Combine(env.Dir, "汇率.TB");
                Click(main, "保存", FileName(strFile));
                Close(main);
                main = Start();
                Answer(() => Call(main, "tbiBtnOpen_ItemClick", null, null), FileName(strFile));
                Rate(9);
                Close(main, f => Press(f, "No"));
            }
        }

        [Fact]
        public void CloseAsksToSaveAndCancelKeepsTheBudget()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = Start();
                NewBudgetWithRation(main);
                Click(main, "关闭", f => Press(f, "Cancel"));
                Assert.True(Find<XtraTabControl>(main, "xtctlMain").Visible);
                Assert.Contains("TXL4-011", Rows(main, "devgcTable3A"));
                Click(main, "关闭", f => Press(f, "No"));
                Assert.False(Find<XtraTabControl>(main, "xtctlMain").Visible);
                Assert.False(Ribbon(main).First(i => i.Text == "另存为").Enabled);
                Close(main);
            }
        }

        [Fact]
        public void SwitchingTablesSavesWhenAutoSaveIsOn()
        {
            using (TestEnv env = new TestEnv())
            {
                string strFile = Path.Combine(env.Dir, "自动保存.TB");
                XFrmMain main = Start();
                Click(main, "空白概预算", BudgetInfo);
                Click(main, "保存", FileName(strFile));
                Click(main, "自动保存");
                Table(main, "xtbpgTable3A");
                Click(main, "插入");
                Type(View(main, "devgcTable3A"), "RationID", "TXL6-005");
                Table(main, "xtbpgTable1");
                Close(main);

                EntityProjManDayNo page = (EntityProjManDayNo)Open(strFile).Budget.ProjManDayNos[0];
                Assert.Equal("TXL6-005", ((EntityManDay)page.ProjManDays[0]).RationID);
                Assert.Equal("1", INIFun.IniReadValue(GlobalVariables.INIFileName, "Setting", "SaveOnChangeTable"));
            }
        }

        [Fact]
        public void DefaultLayoutRemovesTheSavedLayouts()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = Start();
                // 退出 (application menu) closes the window as its close box does, which saves the layouts.
                Answer(() => Call(main, "tbiBtnExit_ItemClick", null, null));
                Assert.True(main.IsDisposed);
                Assert.NotEmpty(Directory.GetFiles(GlobalVariables.SystemLayoutPath));
                main = Start();
                Click(main, "视图");
                Click(main, "默认", f => f.Close());
                Close(main);
                Assert.False(Directory.Exists(GlobalVariables.SystemLayoutPath));
            }
        }

        [Fact]
        public void CopyAndPasteRowsOnTable3A()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = Start();
                NewBudgetWithRation(main);
                Click(main, "复制");
                Click(main, "粘贴");
                Assert.Equal(2, Rows(main, "devgcTable3A").Split('\n').Count(r => r.StartsWith("TXL4-011|")));
                // The copy counts in the man-days (2 x 2 x 5.5 plus 15%) and has its own materials.
                Assert.Equal("25.3", Find<Control>(main, "txtArtificerT").Text);
                Assert.Equal(2, ((EntityManDay)((EntityProjManDayNo)main.Budget.ProjManDayNos[0]).ProjManDays[1]).ProjManDayTemps.Count);
                Click(main, "剪切");
                Assert.Equal(1, Rows(main, "devgcTable3A").Split('\n').Count(r => r.StartsWith("TXL4-011|")));
                Close(main, f => Press(f, "No"));
            }
        }

        private static int Rations(EntityBudget p_budget)
        {
            return ((EntityProjManDayNo)p_budget.ProjManDayNos[0]).ProjManDays.Count;
        }

        [Fact]
        public void SaveAsWritesANewFileAndLeavesTheFirst()
        {
            using (TestEnv env = new TestEnv())
            {
                string strFirst = Path.Combine(env.Dir, "A.TB"), strSecond = Path.Combine(env.Dir, "B.TB");
                XFrmMain main = Start();
                Click(main, "空白概预算", BudgetInfo);
                Click(main, "保存", FileName(strFirst));
                Table(main, "xtbpgTable3A");
                Click(main, "插入");
                Type(View(main, "devgcTable3A"), "RationID", "TXL4-011");
                Click(main, "另存为", FileName(strSecond));
                Assert.Equal(GlobalConstant.GlobalAppName + "-B.TB", main.Text);
                Assert.Equal(0, Rations(Open(strFirst).Budget));
                Assert.Equal(1, Rations(Open(strSecond).Budget));
                Close(main);
            }
        }

        [Fact]
        public void NewFromAFileAsksForANewNameAndLeavesTheSource()
        {
            using (TestEnv env = new TestEnv())
            {
                string strSource = Path.Combine(env.Dir, "A.TB"), strCopy = Path.Combine(env.Dir, "C.TB");
                XFrmMain main = Start();
                NewBudgetWithRation(main);
                Click(main, "保存", FileName(strSource));
                Click(main, "关闭");
                Click(main, "由现有文件", FileName(strSource), f =>
                {
                    Find<Control>(f, "txtEditSProName").Text = "复制的单项";
                    Find<Button>(f, "xbtnOK").PerformClick();
                });
                Assert.Equal(GlobalConstant.GlobalAppName, main.Text);
                Click(main, "保存", FileName(strCopy));
                Assert.Equal("管道光缆单项", Open(strSource).Budget.BudgetName);
                EntityBudget copy = Open(strCopy).Budget;
                Assert.Equal("复制的单项", copy.BudgetName);
                Assert.Equal(1, Rations(copy));
                Close(main);
            }
        }

        [Fact]
        public void FeeRateAndFeeSettingsRecalculateTheFees()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = Start();
                NewBudgetWithRation(main);
                // 预备费 = (工程费 + 工程建设其他费) x 预备费费率 (0.03 in the template).
                Assert.Equal(Math.Round(Table1(main, "合计") * 0.03), Table1(main, "预备费"));
                Control nameEditor = null;
                Click(main, "费率设置", f =>
                {
                    GridView rates = (GridView)Find<GridControl>(f, "devGCFeeRate").MainView;
                    for (int i = 0; i < rates.RowCount; i++)
                    {
                        if (((EntityFeeRate)rates.GetRow(i)).FeeRateName == "预备费费率")
                        {
                            rates.FocusedRowHandle = i;
                        }
                    }
                    rates.FocusedColumn = rates.Columns["FeeRateName"];
                    rates.ShowEditor();
                    nameEditor = rates.ActiveEditor;
                    Find<Control>(f, "txtRateValue").Text = "0.1";
                    Find<Button>(f, "btnOk").PerformClick();
                });
                Assert.Equal(Math.Round(Table1(main, "合计") * 0.1), Table1(main, "预备费"));
                // A rate of the template keeps its name, though the budget was never saved.
                Assert.Null(nameEditor);

                // 人工费 no longer counted in its parent 直接工程费, through the fee dialog's 计入 check.
                double dDirect = Table2(main, "直接工程费"), dLabour = Table2(main, "人工费");
                Click(main, "费用设置", f =>
                {
                    TreeList tree = Field<TreeList>(f, "treeListCharge");
                    tree.SetFocusedNode(FindNode(tree, tree.Nodes, "人工费"));
                    tree.FocusedColumn = Field<TreeListColumn>(f, "tlColCountLine");
                    tree.ShowEditor();
                    tree.ActiveEditor.EditValue = false;
                    tree.CloseEditor();
                    Find<Button>(f, "btnOk").PerformClick();
                });
                Assert.Equal(dDirect - dLabour, Table2(main, "直接工程费"), 2);

                // A new rate named and given a formula; 工地器材搬运费费率 made 分段插值 on 人工费 with two segments added.
                double dCivil = Table2(main, "文明施工费");
                Click(main, "费率设置", f =>
                {
                    GridView rates = (GridView)Find<GridControl>(f, "devGCFeeRate").MainView;
                    Find<Button>(f, "xbtnAddFee").PerformClick();
                    rates.ActiveEditor.EditValue = "测试费率";
                    Answer(rates.CloseEditor);
                    Type(rates, "RateType", 1);
                    All(Find<Control>(f, "btnEditFormula")).OfType<Button>().First().PerformClick();
                }, e =>
                {
                    Assert.Equal("公式－测试费率", e.Text);
                    Find<RichTextBox>(e, "rtEditExpress").Text = "文明施工费费率*5";
                    Find<Button>(e, "sBtnOK").PerformClick();
                }, f =>
                {
                    GridView rates = (GridView)Find<GridControl>(f, "devGCFeeRate").MainView;
                    for (int i = 0; i < rates.RowCount; i++)
                    {
                        if (((EntityFeeRate)rates.GetRow(i)).FeeRateName == "工地器材搬运费费率")
                        {
                            rates.FocusedRowHandle = i;
                        }
                    }
                    Type(rates, "RateType", 2);
                    Find<Control>(f, "cboCalcBase").Text = "人工费";
                    GridView items = (GridView)Find<GridControl>(f, "devgcFeeRateItem").MainView;
                    // A segment added and deleted again is not used.
                    Answer(Find<Button>(f, "btnAddItem").PerformClick);
                    Type(items, "EndBase", 2000.0);
                    Find<Button>(f, "btnDelItem").PerformClick();
                    double[,] segments = { { 0, 1000, 0.01, 0.02 }, { 1000, 2000, 0.02, 0.04 } };
                    for (int i = 0; i < 2; i++)
                    {
                        Answer(Find<Button>(f, "btnAddItem").PerformClick);
                        Type(items, "StartBase", segments[i, 0]);
                        Type(items, "EndBase", segments[i, 1]);
                        Type(items, "StartValue", segments[i, 2]);
                        Type(items, "EndValue", segments[i, 3]);
                    }
                    // 添加, then 删除 on the rate not yet named: it goes again, no error.
                    int iRates = rates.DataRowCount;
                    Find<Button>(f, "xbtnAddFee").PerformClick();
                    Find<Button>(f, "xbtnDelFee").PerformClick();
                    Assert.Equal(iRates, rates.DataRowCount);
                    // The formula button of a rate not yet named opens nothing (the calculation gets no nameless variable).
                    Find<Button>(f, "xbtnAddFee").PerformClick();
                    Type(rates, "RateType", 1);
                    All(Find<Control>(f, "btnEditFormula")).OfType<Button>().First().PerformClick();
                    Type(rates, "FeeRateName", "测试费率2");
                    Find<Button>(f, "btnOk").PerformClick();
                });
                dLabour = Table2(main, "人工费");
                Assert.Equal(Math.Round(dLabour * (0.02 + 0.02 * (dLabour - 1000) / 1000), 2), Table2(main, "工地器材搬运费"), 2);
                Assert.Equal(dCivil, Table2(main, "文明施工费"));

                // A new child fee of 措施费, counted in it, given a formula with the new rate through the tree's formula button.
                double dMeasures = Table2(main, "措施费");
                Click(main, "费用设置", f =>
                {
                    TreeList tree = Field<TreeList>(f, "treeListCharge");
                    tree.SetFocusedNode(FindNode(tree, tree.Nodes, "措施费"));
                    Find<Button>(f, "btnAdd").PerformClick();
                    tree.ActiveEditor.EditValue = "测试费";
                    tree.CloseEditor();
                    tree.FocusedColumn = Field<TreeListColumn>(f, "tlColCountLine");
                    tree.ShowEditor();
                    tree.ActiveEditor.EditValue = true;
                    tree.CloseEditor();
                    tree.FocusedColumn = Field<TreeListColumn>(f, "tlColExpression");
                    tree.ShowEditor();
                    All(tree.ActiveEditor).OfType<Button>().First().PerformClick();
                }, e =>
                {
                    Find<RichTextBox>(e, "rtEditExpress").Text = "人工费*测试费率";
                    Find<Button>(e, "sBtnOK").PerformClick();
                }, f =>
                {
                    Field<TreeList>(f, "treeListCharge").CloseEditor();
                    Find<Button>(f, "btnOk").PerformClick();
                });
                Assert.Equal(Math.Round(dLabour * 0.05, 2), Table2(main, "测试费"), 2);
                Assert.Equal(dMeasures + Table2(main, "测试费"), Table2(main, "措施费"), 2);
                string[] rows = Rows(main, "devgcTable2").Split('\n');
                Assert.Contains("|测试费|", rows[Array.FindIndex(rows, r => r.Contains("|大型施工机械调遣费|")) + 1]);
                // Saved and read again, the new fee, rate and segments give the same figures.
                string strFile = Path.Combine(env.Dir, "费率.TB");
                Click(main, "保存", FileName(strFile));
                BudgetOP read = Open(strFile);
                Assert.Equal("文明施工费费率*5", read.FeeManager.GetVarEntity("测试费率").Formula);
                Assert.Equal(Table2(main, "测试费"), Fee(read, "测试费").FeeValue);
                Assert.Equal(Table2(main, "工地器材搬运费"), Fee(read, "工地器材搬运费").FeeValue);
                Close(main);
            }
        }

        /// <summary>
        /// The focused fee's value-cell button opens the formula editor; the formula typed there, 确定.
        /// </summary>
        private static void FeeFormula(GridView p_view, string p_strFormula)
        {
            p_view.FocusedColumn = p_view.Columns["FeeValue"];
            p_view.ShowEditor();
            Answer(() => All(p_view.ActiveEditor).OfType<Button>().First().PerformClick(), f =>
            {
                Find<RichTextBox>(f, "rtEditExpress").Text = p_strFormula;
                Find<Button>(f, "sBtnOK").PerformClick();
            });
        }

        [Fact]
        public void RenamedFeeOnTable5AIsRenamedInTheFormulasThatStartWithIt()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = Start();
                Click(main, "空白概预算", BudgetInfo);
                Table(main, "xtbpgTable5A");
                GridView view = (GridView)Find<GridControl>(Find<XtraTabPage>(main, "xtbpgTable5A"), "devgcTable2").MainView;
                Click(main, "插入");
                Type(view, "FeeName", "测试费甲");
                FeeFormula(view, "1000");
                Click(main, "插入");
                Type(view, "FeeName", "测试费乙");
                FeeFormula(view, "测试费甲*0.5");
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    if (((EntityFee)view.GetRow(i)).FeeName == "测试费甲")
                    {
                        view.FocusedRowHandle = i;
                    }
                }
                Type(view, "FeeName", "测试费丙");
                // A new value of the renamed fee goes on into the fee whose formula starts with it.
                FeeFormula(view, "2000");
                Assert.Contains("|测试费乙|测试费丙*0.5|1000|", Shown(main, "xtbpgTable5A"));
                // A deleted fee's name is taken out of the formulas, not the start of another fee's name.
                Click(main, "插入");
                Type(view, "FeeName", "测试费");
                FeeFormula(view, "10");
                Click(main, "插入");
                Type(view, "FeeName", "测试费丁");
                FeeFormula(view, "1+测试费丙");
                view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).Single(i => ((EntityFee)view.GetRow(i)).FeeName == "测试费");
                Click(main, "删除");
                Assert.Contains("|测试费丁|1+测试费丙|2001|", Shown(main, "xtbpgTable5A"));
                // 删除 on the empty 表五乙, and on its new-item row, does nothing.
                Table(main, "xtbpgTable5B");
                Click(main, "删除");
                Click(main, "插入");
                GridView view5B = (GridView)Find<GridControl>(Find<XtraTabPage>(main, "xtbpgTable5B"), "devgcTable2").MainView;
                view5B.FocusedRowHandle = GridControl.NewItemRowHandle;
                Click(main, "删除");
                Assert.Equal(1, view5B.DataRowCount);
                Close(main, f => Press(f, "No"));
            }
        }

        [Fact]
        public void ViewChecksFollowTheTable()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = Start();
                Click(main, "空白概预算", BudgetInfo);
                // The new budget opens on table 1.
                Assert.Same(Find<XtraTabPage>(main, "xtbpgTable1"), Find<XtraTabControl>(main, "xtctlMain").SelectedTabPage);
                Assert.Equal("工程预算总表（表一）", Find<Control>(main, "lblTitle").Text);
                Click(main, "视图");
                Table(main, "xtbpgTable2");
                Assert.Equal("建筑安装工程费用预算表（表二）", Find<Control>(main, "lblTitle").Text);
                Assert.False(Ribbon(main).First(i => i.Text == "材料").Enabled);
                // The heading block starts hidden (its check is off); the check shows and hides it.
                Assert.False(Find<Control>(main, "pnlLayoutCaption").Visible);
                Click(main, "表格标题");
                Assert.True(Find<Control>(main, "pnlLayoutCaption").Visible);
                Click(main, "表格标题");
                Assert.False(Find<Control>(main, "pnlLayoutCaption").Visible);

                Table(main, "xtbpgTable3A");
                TBTables.XUtlTable3A table3A = Find<TBTables.XUtlTable3A>(main, "xutlTable3A");
                bool bShown = table3A.MaterrialViewVisable;
                Click(main, "材料");
                Assert.Equal(!bShown, table3A.MaterrialViewVisable);

                // On table 4B the 费用 check acts on table 4B's fee panel, not on table 4A's.
                Table(main, "xtbpgTable4B");
                TBTables.XUtlTable4Base table4A = Find<TBTables.XUtlTable4Base>(main, "xutlTable4A");
                TBTables.XUtlTable4Base table4B = Find<TBTables.XUtlTable4Base>(main, "xutlTable4B");
                bShown = table4B.FeeViewVisable;
                Click(main, "费用");
                Assert.Equal(!bShown, table4B.FeeViewVisable);
                Assert.True(table4A.FeeViewVisable);
                // On table 4A the check shows table 4A's panel, and a click hides it.
                Table(main, "xtbpgTable4A");
                Assert.True(((ToolStripButton)Ribbon(main).First(i => i.Text == "费用")).Checked);
                Click(main, "费用");
                Assert.False(table4A.FeeViewVisable);
                Close(main, f => Press(f, "No"));
            }
        }
    }
}
