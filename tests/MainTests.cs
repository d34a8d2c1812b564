using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DrabeNix.Functions;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using ElnoTro.TBDBOP;
using Xunit;

namespace ElnoTro.Tests
{
    /// <summary>
    /// The program as a user meets it (part 007): the licence check, and behind it the main window as Program.Main
    /// opens it (local dictionary connected, login cancelled), driven through its ribbon buttons, tabs, grids and the
    /// modal dialogs they open.
    /// </summary>
    public class MainTests
    {
        private static IEnumerable<Control> All(Control p_parent)
        {
            foreach (Control control in p_parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                {
                    yield return child;
                }
            }
        }

        private static T Find<T>(Control p_parent, string p_strName) where T : Control
        {
            return All(p_parent).OfType<T>().First(c => c.Name == p_strName);
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection p_items)
        {
            foreach (ToolStripItem item in p_items)
            {
                yield return item;
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    foreach (ToolStripItem child in Items(dropDown.DropDownItems))
                    {
                        yield return child;
                    }
                }
            }
        }

        private static IEnumerable<ToolStripItem> Ribbon(Form p_form)
        {
            return All(Find<Control>(p_form, "ribbon")).OfType<ToolStrip>().SelectMany(s => Items(s.Items));
        }

        /// <summary>
        /// Clicks the ribbon (or quick access) button with this caption, as the user does (a disabled button fails),
        /// and answers the windows it opens.
        /// </summary>
        private static void Click(Form p_form, string p_strCaption, params Action<Form>[] p_answers)
        {
            ToolStripItem item = Ribbon(p_form).First(i => i.Text == p_strCaption && i.Available);
            Assert.True(item.Enabled, p_strCaption + " is disabled");
            Answer(item.PerformClick, p_answers);
        }

        /// <summary>
        /// A key as the window's command-key processing gets it.
        /// </summary>
        private static void Key(Form p_form, Keys p_keys)
        {
            Answer(() => typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(p_form, new object[] { new Message(), p_keys }));
        }

        private static void Press(Form p_form, string p_strText)
        {
            All(p_form).OfType<Button>().First(b => b.Text == p_strText).PerformClick();
        }

        /// <summary>
        /// Runs p_action while a timer answers the modal windows it opens: each window that comes on top gets the next
        /// answer. Every answer must be used; a window beyond them is closed and fails the test.
        /// </summary>
        private static void Answer(Action p_action, params Action<Form>[] p_answers)
        {
            Form last = null;
            int next = 0;
            string strUnexpected = "";
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (top == null || top == last)
                    {
                        return;
                    }
                    last = top;
                    Action<Form> answer = next < p_answers.Length ? p_answers[next++] : f => { strUnexpected += f.Text + ";"; f.Close(); };
                    top.BeginInvoke(new Action(() => answer(top)));
                };
                timer.Start();
                p_action();
                Application.DoEvents();
            }
            Assert.Equal("", strUnexpected);
            Assert.Equal(p_answers.Length, next);
        }

        /// <summary>
        /// Types a file name into Mono's save/open file dialog and accepts it.
        /// </summary>
        private static Action<Form> FileName(string p_strPath)
        {
            return f =>
            {
                All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = p_strPath;
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        /// <summary>
        /// Fills the budget info dialog's compilation data and presses 确定.
        /// </summary>
        private static void BudgetInfo(Form p_dialog)
        {
            Find<Control>(p_dialog, "txtEditProName").Text = "城域网光缆工程";
            Find<Control>(p_dialog, "txtEditSProName").Text = "管道光缆单项";
            Find<Control>(p_dialog, "txtEditNum").Text = "TB-2024-01";
            Find<Button>(p_dialog, "xbtnOK").PerformClick();
        }

        /// <summary>
        /// The main window as Program.Main opens it behind the licence check (TestEnv: program folder, local dictionary).
        /// </summary>
        private static XFrmMain Start()
        {
            XFrmMain main = new XFrmMain();
            Answer(main.Show);
            return main;
        }

        private static void Close(XFrmMain p_main, params Action<Form>[] p_answers)
        {
            Answer(p_main.Close, p_answers);
            Assert.True(p_main.IsDisposed);
        }

        private static void Table(XFrmMain p_main, string p_strPage)
        {
            Answer(() => Find<XtraTabControl>(p_main, "xtctlMain").SelectedTabPage = Find<XtraTabPage>(p_main, p_strPage));
        }

        /// <summary>
        /// Types a value into the focused row's cell of the grid, as the grid's editor takes it.
        /// </summary>
        private static void Type(GridView p_view, string p_strField, object p_value)
        {
            p_view.FocusedColumn = p_view.Columns[p_strField];
            p_view.ShowEditor();
            p_view.ActiveEditor.EditValue = p_value;
            Answer(p_view.CloseEditor);
        }

        private static GridView View(XFrmMain p_main, string p_strGrid)
        {
            return (GridView)Find<GridControl>(p_main, p_strGrid).MainView;
        }

        /// <summary>
        /// What grids show: one line per row, the cells' text between bars.
        /// </summary>
        private static string Text(IEnumerable<DataGridView> p_grids)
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
        private static string Shown(XFrmMain p_main, string p_strPage)
        {
            Table(p_main, p_strPage);
            return Text(All(Find<XtraTabPage>(p_main, p_strPage)).OfType<DataGridView>());
        }

        /// <summary>
        /// 空白概预算 with the info dialog, then one ration with its quantity on table 3A (插入, code, quantity).
        /// </summary>
        private static void NewBudgetWithRation(XFrmMain p_main)
        {
            Click(p_main, "空白概预算", BudgetInfo);
            Table(p_main, "xtbpgTable3A");
            Click(p_main, "插入");
            GridView view = View(p_main, "devgcTable3A");
            Type(view, "RationID", "TXL4-011");
            Type(view, "Amount", 2.0);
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
                string[] tables = { Shown(main, "xtbpgTable1"), Shown(main, "xtbpgTable2"), Shown(main, "xtbpgTable3A") };

                Click(main, "保存", FileName(strFile));
                Assert.True(File.Exists(strFile));
                Close(main);

                // Started again: the file is on the application menu's recent list (DATA\mrf.ini); a click on it opens it.
                main = Start();
                Click(main, "=");
                Control files = (Control)typeof(XFrmMain).GetField("pcAppMenuFileLabels", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                Label recent = All(files).OfType<Label>().Single(l => l.Text == "1 管道光缆.TB");
                Answer(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(recent, new object[] { EventArgs.Empty }));
                Assert.Equal(GlobalConstant.GlobalAppName + "-管道光缆.TB", main.Text);
                Assert.Equal(tables, new[] { Shown(main, "xtbpgTable1"), Shown(main, "xtbpgTable2"), Shown(main, "xtbpgTable3A") });
                Close(main);
            }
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
                double dBefore = LabourFee(main);
                double dOldRate = 0;
                Click(main, "基本信息", f =>
                {
                    dOldRate = double.Parse(Find<Control>(f, "spinEditArtPrice").Text);
                    Find<Control>(f, "spinEditArtPrice").Text = "100";
                    Find<Button>(f, "xbtnOK").PerformClick();
                });
                Assert.Equal(dBefore + (100 - dOldRate) * dArtificerT, LabourFee(main), 2);
                Close(main, f => Press(f, "No"));
            }
        }

        private static double LabourFee(XFrmMain p_main)
        {
            Table(p_main, "xtbpgTable2");
            DataGridView grid = Find<GridControl>(p_main, "devgcTable2").Controls.OfType<DataGridView>().Single();
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].FormattedValue == "人工费");
            return double.Parse((string)row.Cells[3].FormattedValue);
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

                TBBudgetIO io = new TBBudgetIO();
                Assert.True(io.Open(strFile));
                BudgetOP op = new BudgetOP();
                op.IO = io;
                string strMsg = "";
                Assert.True(op.ReadBudget(ref strMsg), strMsg);
                io.Close();
                Assert.Equal("TXL6-005", ((EntityManDay)((EntityProjManDayNo)op.Budget.ProjManDayNos[0]).ProjManDays[0]).RationID);
                Assert.Equal("1", INIFun.IniReadValue(GlobalVariables.INIFileName, "Setting", "SaveOnChangeTable"));
            }
        }

        [Fact]
        public void DefaultLayoutRemovesTheSavedLayouts()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = Start();
                Close(main);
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
                Click(main, "剪切");
                Assert.Equal(1, Rows(main, "devgcTable3A").Split('\n').Count(r => r.StartsWith("TXL4-011|")));
                Close(main, f => Press(f, "No"));
            }
        }
        private static EntityBudget ReadFile(string p_strFile)
        {
            TBBudgetIO io = new TBBudgetIO();
            Assert.True(io.Open(p_strFile));
            BudgetOP op = new BudgetOP();
            op.IO = io;
            string strMsg = "";
            Assert.True(op.ReadBudget(ref strMsg), strMsg);
            io.Close();
            return op.Budget;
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
                Assert.Equal(0, Rations(ReadFile(strFirst)));
                Assert.Equal(1, Rations(ReadFile(strSecond)));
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
                Assert.Equal("管道光缆单项", ReadFile(strSource).BudgetName);
                EntityBudget copy = ReadFile(strCopy);
                Assert.Equal("复制的单项", copy.BudgetName);
                Assert.Equal(1, Rations(copy));
                Close(main);
            }
        }
        private static double Table1(XFrmMain p_main, string p_strRow)
        {
            Table(p_main, "xtbpgTable1");
            DataGridViewRow row = Find<GridControl>(p_main, "devgcTable1").Controls.OfType<DataGridView>().Single().Rows
                .Cast<DataGridViewRow>().First(r => (string)r.Cells[1].FormattedValue == p_strRow);
            return double.Parse((string)row.Cells[8].FormattedValue, System.Globalization.NumberStyles.Any);
        }

        [Fact]
        public void FeeRateSettingRecalculatesTheFees()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = Start();
                NewBudgetWithRation(main);
                // 预备费 = (工程费 + 工程建设其他费) x 预备费费率 (0.03 in the template).
                Assert.Equal(Math.Round(Table1(main, "合计") * 0.03), Table1(main, "预备费"));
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
                    Find<Control>(f, "txtRateValue").Text = "0.1";
                    Find<Button>(f, "btnOk").PerformClick();
                });
                Assert.Equal(Math.Round(Table1(main, "合计") * 0.1), Table1(main, "预备费"));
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
                Close(main, f => Press(f, "No"));
            }
        }
            [Fact]
        public void LoginChecksTheOperatorOnTheServerAndTheWindowShowsIt()
        {
            using (TestEnv env = new TestEnv())
            {
                try
                {
                    // As Program.Main: the login on the server connection, then back to the local dictionary.
                    env.ConnectRemote();
                    XFrmLogin login = new XFrmLogin();
                    DialogResult result = DialogResult.None;
                    Answer(() => result = login.ShowDialog(),
                        f => { All(f).OfType<TextBox>().First().Text = "user1"; All(f).OfType<TextBox>().Last().Text = "321"; Press(f, "登录"); },
                        f => f.Close(),
                        f => { All(f).OfType<TextBox>().Last().Text = "123"; Press(f, "登录"); });
                    Assert.Equal(DialogResult.OK, result);
                    Assert.Equal("user1", GlobalVariables.GlobalOperator.DisplayID);
                    GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;

                    XFrmMain main = Start();
                    // The status bar names the operator, and the server's budget list is filled.
                    Assert.Contains(All(main).OfType<ToolStrip>().SelectMany(t => Items(t.Items)), i => i.Text.StartsWith("操作员：编制员"));
                    Assert.True(Find<GridControl>(main, "devgcResourceBudget").DataSource is System.Data.DataTable);
                    Close(main);
                }
                finally
                {
                    GlobalVariables.GlobalOperator = null;
                }
            }
        }
    }
}
