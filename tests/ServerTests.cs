/*
 * Drives the main window against a shared PostgreSQL server, one xUnit test per feature. Each test
 * starts the window, often after logging in through the login dialog. Login makes the server
 * connection current while the dialog is shown, then makes the local one current again. Items the
 * user cannot reach are run by name through Handler, which passes the actions that answer the
 * windows they open, in the order given. Server and ServerBudgets read the server tables, and
 * Names and Focus work on budget grids by their BudgetName cells. Many asserts check that
 * GlobalCon is GlobalLocalCon again after a server action, and finally blocks undo any server rows
 * or values a test changed.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DrabeNix.ADODB;
using DrabeNix.Base;
using DrabeNix.Functions;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using Xunit;
using static ElnoTro.Tests.MainWindow;

namespace ElnoTro.Tests
{
    /// <summary>
    /// The server as the main window meets it (part 007, PostgreSQL of .ci/run): the login at start, the server budget
    /// list and its menu, the search panel, saving a budget to the server, the remote dictionary page, and the local
    /// dictionary's import and export, help and about. The server is shared: every budget a test adds is deleted in its
    /// finally, and the operator's password is put back.
    /// </summary>
    public class ServerTests
    {
        /// <summary>
        /// Names of the seed budgets on the server, looked up in the grids and in BudgetBasic; some
        /// tests also give these names to new budgets, and DeleteFromServer later removes those
        /// copies but not the seed rows.
        /// </summary>
        private const string Cable = "示例光缆线路工程", Duct = "示例通信管道工程";

        /// <summary>
        /// The login as Program.Main offers it: on the server connection, then back to the local dictionary.
        /// </summary>
        private static DialogResult Login(params Action<Form>[] p_answers)
        {
            // The server connection is made current before the dialog is built, so the operator is
            // checked on the server; the call with true afterwards makes the local dictionary
            // current again for Start.
            PublicFunOP.SetCurGloableCon(false);
            // Set inside the lambda, so the dialog's result can leave the Answer call; it stays
            // None if ShowDialog is never reached.
            DialogResult result = DialogResult.None;
            using (XFrmLogin login = new XFrmLogin())
            {
                // ShowDialog blocks until the dialog closes, so the answers go to Answer with it.
                // In the first test the answers are: a login with a wrong password, closing the
                // window that follows, and a second login with the right one.
                Answer(() => result = login.ShowDialog(), p_answers);
            }
            PublicFunOP.SetCurGloableCon(true);
            return result;
        }

        /// <summary>
        /// Fills the login dialog and presses 登录.
        /// </summary>
        private static Action<Form> LoginAs(string p_strID, string p_strPassword)
        {
            return f =>
            {
                // The first TextBox in the order All(f) yields takes the ID and the last takes the
                // password, so this depends on the dialog's control order.
                All(f).OfType<TextBox>().First().Text = p_strID;
                All(f).OfType<TextBox>().Last().Text = p_strPassword;
                Press(f, "登录");
            };
        }

        /// <summary>
        /// The main window after the administrator's login.
        /// </summary>
        private static XFrmMain StartAsAdministrator()
        {
            // Operator "0" with "admin" is the administrator, as the DisplayID and status bar
            // checks in the first test show.
            Assert.Equal(DialogResult.OK, Login(LoginAs("0", "admin")));
            return Start();
        }

        /// <summary>
        /// Runs a handler of the window whose item the user cannot reach as written ([Never], unplaced, or on the hidden
        /// 远程资源 page) or that sits on a grid's right-click menu, and answers the windows it opens.
        /// </summary>
        private static void Handler(XFrmMain p_main, string p_strHandler, params Action<Form>[] p_answers)
        {
            // Sender and event args are both passed as null, so this suits only handlers that do
            // not read them.
            Answer(() => Call(p_main, p_strHandler, null, null), p_answers);
        }

        private static string[] Names(GridView p_view)
        {
            // One entry per row, index 0 to RowCount - 1, so Focus can use an index directly as
            // the row handle; a null BudgetName cell would throw on ToString.
            return Enumerable.Range(0, p_view.RowCount).Select(i => p_view.GetRowCellValue(i, "BudgetName").ToString()).ToArray();
        }

        /// <summary>
        /// Focuses (and so selects) the row of the budget with this name.
        /// </summary>
        private static void Focus(GridView p_view, string p_strName)
        {
            // A name that is not in the grid gives -1, which fails the next assert with the name
            // as its message.
            p_view.FocusedRowHandle = Array.IndexOf(Names(p_view), p_strName);
            Assert.True(p_view.FocusedRowHandle >= 0, p_strName);
        }

        private static DataTable Server(string p_strSql, params object[] p_values)
        {
            DataTable dt;
            // Callers write @p0, @p1 in the SQL for p_values in order; a failed open fails the
            // test instead of returning a table.
            Assert.True(new CDataSet(GlobalVariables.GlobalRemoteCon).Open(p_strSql, out dt, p_values));
            return dt;
        }

        private static string[] ServerBudgets()
        {
            // All budget names on the server, in the order the query gives; callers only test
            // membership and counts, or sort first.
            return Server("select BudgetName from BudgetBasic").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        /// <summary>
        /// Deletes the server budgets of these names but not the seed's (IDs 5D1E7A52-...), as the program deletes one.
        /// </summary>
        private static void DeleteFromServer(params string[] p_names)
        {
            // The current connection is kept here and put back after the loop, so the caller finds
            // GlobalCon as it was; during the deletes it is the server's.
            CAdoConnection con = GlobalVariables.GlobalCon;
            GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            foreach (string name in p_names)
            {
                // The LIKE filter leaves out the seed rows, whose IDs start with 5D1E7A52-. A test
                // that saved a budget under a seed name therefore removes only its own copy, and a
                // name that is not on the server matches no row.
                foreach (DataRow row in Server("select BudgetId from BudgetBasic where BudgetName = @p0 and BudgetId not like '5D1E7A52-%'", name).Rows)
                {
                    Assert.True(new BudgetOP().DeleteAllBudgetInfo(row[0].ToString()));
                }
            }
            GlobalVariables.GlobalCon = con;
        }

        /// <summary>
        /// The budget info dialog of a new budget: a name, 确定.
        /// </summary>
        private static Action<Form> Named(string p_strName)
        {
            return f =>
            {
                // The project name is the same for every budget; only the short name gets
                // p_strName, and that is the BudgetName later found in the lists and on the
                // server.
                Find<Control>(f, "txtEditProName").Text = "服务器测试项目";
                Find<Control>(f, "txtEditSProName").Text = p_strName;
                Find<Button>(f, "xbtnOK").PerformClick();
            };
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndTheAdministratorSeesTheServerBudgets()
        {
            using (TestEnv env = new TestEnv())
            {
                Assert.Equal(DialogResult.OK, Login(LoginAs("0", "wrong"), f => f.Close(), LoginAs("0", "admin")));
                // After the retry the global operator is the one whose DisplayID is "0".
                Assert.Equal("0", GlobalVariables.GlobalOperator.DisplayID);
                XFrmMain main = Start();
                // The status bar names the operator.
                Assert.Contains(All(main).OfType<ToolStrip>().SelectMany(t => Items(t.Items)), i => i.Text.StartsWith("操作员：管理员"));
                GridView list = View(main, "devgcResourceBudget");
                Assert.Contains(Cable, Names(list));
                Assert.Contains(Duct, Names(list));
                // The administrator gets the remote dictionary page.
                Assert.Contains(Ribbon(main), i => i.Text == "远程基础库" && i.Available);
                // 刷新 reloads the list from the server.
                Handler(main, "cmiRefresh_ItemClick");
                Assert.Contains(Cable, Names(list));
                // 上传 and 下载 with their dialogs cancelled leave the local connection current.
                Handler(main, "tbiBtnUpload_ItemClick", f => f.Close());
                Assert.Same(GlobalVariables.GlobalLocalCon, GlobalVariables.GlobalCon);
                Handler(main, "tbiBtnDownload_ItemClick", f => f.Close());
                Assert.Same(GlobalVariables.GlobalLocalCon, GlobalVariables.GlobalCon);
                Close(main);
            }
        }

        [Fact]
        public void NewServerBudgetIsSavedReadBackAndDeletedOnlyByItsOwner()
        {
            // The first 8 hex characters of a new GUID give a name no other run uses, for example
            // "服务器测试-1a2b3c4d", so runs on the shared server do not meet each other's leftovers.
            string strName = "服务器测试-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // strWhere selects the catalog rows of the rate named 环境保护费费率; the finally block
            // reuses it with the name replaced to reach the 文明施工费费率 rows.
            const string strWhere = " where FeeRateId in (select FeeRateId from FeeRate where FeeRateName = '环境保护费费率')";
            object rate = null;
            using (TestEnv env = new TestEnv())
            {
                try
                {
                    XFrmMain main = StartAsAdministrator();
                    // The server's value is read before the budget changes it; rate stays null if
                    // the test fails earlier, so the finally block writes back only a value it
                    // actually read.
                    rate = Server("select Ratevalue from FeeRateCatalog" + strWhere).Rows[0][0];
                    Handler(main, "cmiNewBlank_ItemClick", Named(strName));
                    // rateSetting opens 费率设置, focuses the row whose FeeRateName is p_strRate
                    // (First throws if there is none), lets p_act change that row, then focuses
                    // btnOk before clicking it, which takes focus off the field p_act last edited.
                    Action<string, Action<Form>> rateSetting = (p_strRate, p_act) => Click(main, "费率设置", f =>
                    {
                        GridView rates = (GridView)Find<DevExpress.XtraGrid.GridControl>(f, "devGCFeeRate").MainView;
                        rates.FocusedRowHandle = Enumerable.Range(0, rates.RowCount).First(i => ((EntityFeeRate)rates.GetRow(i)).FeeRateName == p_strRate);
                        p_act(f);
                        Find<Button>(f, "btnOk").Focus();
                        Find<Button>(f, "btnOk").PerformClick();
                    });
                    // A segmented rate, whose segments are changed below.
                    rateSetting("文明施工费费率", f =>
                    {
                        GridView rates = (GridView)Find<DevExpress.XtraGrid.GridControl>(f, "devGCFeeRate").MainView;
                        // STEP_VALUE makes the rate segmented, with 人工费 as the calculation base;
                        // btnAddItem adds the first segment, and row 0 gets EndBase 1000 and
                        // StartValue 3.
                        rates.SetRowCellValue(rates.FocusedRowHandle, rates.Columns["RateType"], (int)ENUM_RATE_TYPE.STEP_VALUE);
                        Find<Control>(f, "cboCalcBase").Text = "人工费";
                        Find<Button>(f, "btnAddItem").PerformClick();
                        GridView items = (GridView)Find<DevExpress.XtraGrid.GridControl>(f, "devgcFeeRateItem").MainView;
                        items.SetRowCellValue(0, items.Columns["EndBase"], 1000.0);
                        items.SetRowCellValue(0, items.Columns["StartValue"], 3.0);
                    });
                    // The budget was created from the server list with the server connection, so
                    // 保存 writes it to BudgetBasic on the server, and the server list grid shows it
                    // as well.
                    Click(main, "保存");
                    Assert.Contains(strName, ServerBudgets());
                    GridView list = View(main, "devgcResourceBudget");
                    Assert.Contains(strName, Names(list));
                    Click(main, "关闭");

                    // Opened from the server list, it is the saved budget.
                    Focus(list, strName);
                    Handler(main, "cmiOpen_ItemClick");
                    // The title is the application name, a hyphen and the budget name, for example
                    // GlobalAppName + "-服务器测试-1a2b3c4d".
                    Assert.Equal(GlobalConstant.GlobalAppName + "-" + strName, main.Text);
                    Assert.Equal(strName, main.Budget.BudgetName);

                    // Changed as opened (a ration, the info, a rate), saved, opened again: the same on every table.
                    Table(main, "xtbpgTable3A");
                    // Inserts a ration on table 3A: TXL4-011 with amount 1.5.
                    Click(main, "插入");
                    Type(View(main, "devgcTable3A"), "RationID", "TXL4-011");
                    Type(View(main, "devgcTable3A"), "Amount", 1.5);
                    Click(main, "基本信息", f =>
                    {
                        Find<Control>(f, "txtEditNum").Text = "GL-服务器改";
                        Find<Control>(f, "spinEditArtPrice").Text = "200";
                        Find<Button>(f, "xbtnOK").PerformClick();
                    });
                    rateSetting("环境保护费费率", f =>
                    {
                        Find<Control>(f, "txtRateValue").Focus();
                        Find<Control>(f, "txtRateValue").Text = "0.05";
                    });
                    rateSetting("文明施工费费率", f =>
                    {
                        GridView items = (GridView)Find<DevExpress.XtraGrid.GridControl>(f, "devgcFeeRateItem").MainView;
                        items.SetRowCellValue(0, items.Columns["StartValue"], 7.0);
                        Find<Control>(f, "txtIncreaseSeg").Text = "250";
                    });
                    // Every table page; MainTests.Shown records what each one shows before saving,
                    // and the same is read after reopening, so a table that changes in the server
                    // round trip fails the comparison.
                    string[] pages = { "xtbpgTable1", "xtbpgTable2", "xtbpgTable3A", "xtbpgTable3B", "xtbpgTable3C", "xtbpgTable4A", "xtbpgTable4B", "xtbpgTable5A", "xtbpgTable5B" };
                    string[] shown = pages.Select(p => MainTests.Shown(main, p)).ToArray();
                    Click(main, "保存");
                    Click(main, "关闭");
                    Focus(list, strName);
                    Handler(main, "cmiOpen_ItemClick");
                    Assert.Equal(shown, pages.Select(p => MainTests.Shown(main, p)));
                    Assert.Equal("GL-服务器改", main.Budget.BudgetNo);
                    EntityFeeRate stepped = main.Budget.FeeRates.Cast<EntityFeeRate>().First(r => r.FeeRateName == "文明施工费费率");
                    // StartValue 7 and LastIncX 250 are the values the second 文明施工费费率 setting
                    // entered, read back from the reopened budget.
                    Assert.Equal(new[] { 7.0, 250 }, new[] { ((EntityFeeRateItem)stepped.SectionItems[0]).StartValue, stepped.LastIncX });
                    // 16 x 16.4 man-days take no small-job adjustment: its saved row is deleted on the server.
                    Assert.Single(((EntityProjManDayNo)main.Budget.ProjManDayNos[0]).ProjManDayAdjs);
                    Table(main, "xtbpgTable3A");
                    // Amount 16 leaves nothing to adjust, so after saving and reopening the list
                    // must be empty; that holds only if the save also removes the row stored
                    // earlier.
                    Type(View(main, "devgcTable3A"), "Amount", 16.0);
                    Click(main, "保存");
                    Click(main, "关闭");
                    Focus(list, strName);
                    Handler(main, "cmiOpen_ItemClick");
                    Assert.Empty(((EntityProjManDayNo)main.Budget.ProjManDayNos[0]).ProjManDayAdjs);
                    Click(main, "关闭");

                    // Another operator's budget stays, with a message; the administrator's own goes.
                    Focus(list, Duct);
                    // Two OKs: one confirms the delete, the other dismisses the message that the
                    // budget belongs to another operator; Duct stays on the server.
                    Handler(main, "cmiDelete_ItemClick", f => Press(f, "OK"), f => Press(f, "OK"));
                    Assert.Contains(Duct, ServerBudgets());
                    // Even a refused delete leaves the local connection current.
                    Assert.Same(GlobalVariables.GlobalLocalCon, GlobalVariables.GlobalCon);
                    Focus(list, strName);
                    // For the administrator's own budget one OK, the confirmation, is enough.
                    Handler(main, "cmiDelete_ItemClick", f => Press(f, "OK"));
                    Assert.DoesNotContain(strName, ServerBudgets());
                    Assert.DoesNotContain(strName, Names(list));
                    Close(main);
                }
                finally
                {
                    // Runs whether or not the test passed; if the delete above already removed the
                    // budget, no row matches.
                    DeleteFromServer(strName);
                    // The rate's catalog row is the server's, shared by its budgets: put back.
                    if (rate != null)
                    {
                        // Puts back the value read at the start of the test for the 环境保护费费率
                        // catalog rows.
                        GlobalVariables.GlobalRemoteCon.ExecuteSQL("update FeeRateCatalog set Ratevalue = @p0" + strWhere, rate);
                        // The test set LastIncX to 250 for 文明施工费费率; it is reset to 0 here.
                        GlobalVariables.GlobalRemoteCon.ExecuteSQL("update FeeRateCatalog set LastIncX = 0" + strWhere.Replace("环境保护费费率", "文明施工费费率"));
                    }
                }
            }
        }

        [Fact]
        public void CommandLineLoginTakesTheOperatorNumberAndTheEncryptedPassword()
        {
            using (TestEnv env = new TestEnv())
            {
                // NEWREMOTE / OPENREMOTE: XFrmMain_Load connects the server and logs in with O_ID and DES password.
                XFrmMain main = Start();
                // RemoteLogin is private and takes two strings, so it is found by that signature
                // and called through reflection.
                MethodInfo login = typeof(XFrmMain).GetMethod("RemoteLogin", BindingFlags.Instance | BindingFlags.NonPublic,
                    null, new[] { typeof(string), typeof(string) }, null);
                // A server connect that failed (no such database) is tried again by the next switch to the server.
                string strDBName = INIFun.IniReadValue(GlobalVariables.INIFileName, "DBConfig", "DBName");
                // Points DBName at a missing database so the switch to the server fails, then
                // writes the saved name back; the next SetCurGloableCon(false) must connect again
                // rather than keep the failed attempt.
                INIFun.IniWriteValue(GlobalVariables.INIFileName, "DBConfig", "DBName", "无此库");
                Assert.False(PublicFunOP.SetCurGloableCon(false));
                INIFun.IniWriteValue(GlobalVariables.INIFileName, "DBConfig", "DBName", strDBName);
                PublicFunOP.SetCurGloableCon(false);
                // The password goes in DES-encrypted, as the command line passes it; login by
                // operator number "1" with a wrong password returns false.
                Assert.False((bool)login.Invoke(main, new object[] { "1", new DES().EncryptString("wrong") }));
                // No login was done before Start in this test, so a refused login leaves no
                // operator.
                Assert.Null(GlobalVariables.GlobalOperator);
                Assert.True((bool)login.Invoke(main, new object[] { "1", new DES().EncryptString("admin") }));
                // Operator number "1" is the operator whose DisplayID is "0".
                Assert.Equal("0", GlobalVariables.GlobalOperator.DisplayID);
                PublicFunOP.SetCurGloableCon(true);
                Close(main);
            }
        }

        [Fact]
        public void ReLoginChangesTheOperator()
        {
            using (TestEnv env = new TestEnv())
            {
                // user1 with password 123 is not the administrator, so the remote dictionary page
                // is not available.
                Assert.Equal(DialogResult.OK, Login(LoginAs("user1", "123")));
                XFrmMain main = Start();
                Assert.DoesNotContain(Ribbon(main), i => i.Text == "远程基础库" && i.Available);
                Handler(main, "tbiBtnRelogin_ItemClick", LoginAs("0", "admin"));
                Assert.Equal("0", GlobalVariables.GlobalOperator.DisplayID);
                // Pending messages are processed before the ribbon is checked for the new
                // operator's page.
                Application.DoEvents();
                Assert.Contains(Ribbon(main), i => i.Text == "远程基础库" && i.Available);
                Assert.Same(GlobalVariables.GlobalLocalCon, GlobalVariables.GlobalCon);
                Close(main);
            }
        }

        [Fact]
        public void SearchFindsABudgetByNameAndAddsItToTheSummary()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = StartAsAdministrator();
                // 打开 on a found budget opens that one; 删除 cancelled deletes nothing: both leave the local connection current.
                Find<Control>(main, "txtBudgetName").Text = "管道";
                Handler(main, "btnSearch_Click");
                Focus(View(main, "devgcSearchResult"), Duct);
                Handler(main, "cmiSearchOpen_ItemClick");
                Assert.Equal(Duct, main.Budget.BudgetName);
                Click(main, "关闭");
                // Cancel on the confirmation, so nothing is deleted.
                Handler(main, "cmiSearchDelete_ItemClick", f => Press(f, "Cancel"));
                Assert.Same(GlobalVariables.GlobalLocalCon, GlobalVariables.GlobalCon);
                Find<Control>(main, "txtBudgetName").Text = "";
                // 查询 (the search panel sits in the auto-hidden dock container): with no condition it is refused.
                Handler(main, "btnSearch_Click", f => f.Close());
                Assert.Same(GlobalVariables.GlobalLocalCon, GlobalVariables.GlobalCon);
                Find<Control>(main, "txtBudgetName").Text = "光缆线路";
                Handler(main, "btnSearch_Click");
                GridView result = View(main, "devgcSearchResult");
                Assert.Equal(new[] { Cable }, Names(result));

                // 添加到汇总: the open budget's summary gets the server budget.
                Click(main, "空白概预算", BudgetInfo);
                Focus(result, Cable);
                Handler(main, "cmiSearchTotall_ItemClick");
                GridView summary = (GridView)Find<DevExpress.XtraGrid.GridControl>(main, "devGCBudGetInfo").MainView;
                Assert.Equal(1, summary.RowCount);
                // The summary's second column holds the budget name.
                Assert.Equal(Cable, summary.GetRowCellValue(0, summary.Columns[1]));
                Assert.Same(GlobalVariables.GlobalLocalCon, GlobalVariables.GlobalCon);

                // 搜索 opened at the right edge, 「+ 更多...」 clicked: its fields show at the size of 建立人 inside the panel, where a click lands on
                // them, and 2024 dates find only the 2024 budget.
                Control strip = Find<Control>(main, "hideContainerRight");
                // A left click on the strip at the right edge opens the auto-hidden panels, and
                // pnlSearch is then made the active child of panelContainer1.
                Call(strip, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 30, 0));
                Find<DevExpress.XtraBars.Docking.DockPanel>(strip, "panelContainer1").ActiveChild = Find<DevExpress.XtraBars.Docking.DockPanel>(strip, "pnlSearch");
                Control layout = Find<Control>(main, "layoutCtlSearch");
                Call(layout, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 20, 50, 0));
                // For each extra field: the same size as txtCreator, a point 10 pixels inside its
                // top-left corner hits the field itself and no control over it, and its right edge
                // lies within the layout.
                foreach (string strField in new[] { "cboSpecialty", "cboCompany", "dtpStartDate", "dptEndDate" })
                {
                    Control field = Find<Control>(main, strField);
                    Assert.Equal(Find<Control>(main, "txtCreator").Size, field.Size);
                    Assert.Same(field, layout.GetChildAtPoint(new System.Drawing.Point(field.Left + 10, field.Top + 10)));
                    Assert.InRange(field.Right, 0, layout.Width);
                }
                // The dates go to the server as the pickers show them, in the program's Chinese culture (see the README).
                System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // zh-CN is set only around this search and the previous culture is restored right
                // after it.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("zh-CN");
                Find<Control>(main, "txtBudgetName").Text = "";
                Find<DevExpress.XtraEditors.DateEdit>(main, "dtpStartDate").EditValue = new DateTime(2024, 1, 1);
                Find<DevExpress.XtraEditors.DateEdit>(main, "dptEndDate").EditValue = new DateTime(2024, 12, 31);
                Handler(main, "btnSearch_Click");
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                Assert.Equal(new[] { Duct }, Names(result));
                // Delete and Ctrl+Delete clear the dates; typed 专业 and 委托单位 filter alone and with a name.
                Call(Find<Control>(main, "dtpStartDate").Controls[0], "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Call(Find<Control>(main, "dptEndDate").Controls[0], "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Delete));
                Find<Control>(main, "txtBudgetName").Text = "示例";
                Handler(main, "btnSearch_Click");
                // Sorted because the order of the search result is not part of the check.
                Assert.Equal(new[] { Cable, Duct }, Names(result).OrderBy(n => n));
                Find<Control>(main, "cboSpecialty").Text = "光电缆线路工程";
                Handler(main, "btnSearch_Click");
                Assert.Equal(new[] { Cable }, Names(result));
                Find<Control>(main, "txtBudgetName").Text = "";
                Find<Control>(main, "cboSpecialty").Text = "通信管道工程";
                Handler(main, "btnSearch_Click");
                Assert.Equal(new[] { Duct }, Names(result));
                Find<Control>(main, "cboSpecialty").Text = "";
                Find<Control>(main, "cboCompany").Text = "示例通信分公司";
                Handler(main, "btnSearch_Click");
                Assert.Equal(new[] { Cable, Duct }, Names(result).OrderBy(n => n));
                // No to the prompt for the unsaved blank budget that is still open.
                Close(main, f => Press(f, "No"));
            }
        }

        [Fact]
        public void NewServerBudgetUnderAnExistingNameIsNotSaved()
        {
            using (TestEnv env = new TestEnv())
            {
                try
                {
                    XFrmMain main = StartAsAdministrator();
                    Handler(main, "cmiNewBlank_ItemClick", Named(Cable));
                    // The window shown for the taken name is closed, and the server still holds a
                    // single budget named Cable.
                    Click(main, "保存", f => f.Close());
                    Assert.Equal(1, ServerBudgets().Count(n => n == Cable));
                    Close(main, f => Press(f, "No"));
                }
                finally
                {
                    // Removes a copy if one was saved anyway; the seed Cable row is spared by its
                    // ID.
                    DeleteFromServer(Cable);
                }
            }
        }

        [Fact]
        public void NewBudgetFromASelectedServerBudgetIsSavedAsAnotherOne()
        {
            string strName = "服务器测试-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (TestEnv env = new TestEnv())
            {
                try
                {
                    XFrmMain main = StartAsAdministrator();
                    Focus(View(main, "devgcResourceBudget"), Cable);
                    // A new budget made from the focused server budget under another name; the
                    // copy keeps Cable's budget number GL-2023-001.
                    Handler(main, "cmiNewOrigion_ItemClick", Named(strName));
                    Click(main, "保存");
                    DataTable copy = Server("select BudgetNo, OwnerId from BudgetBasic where BudgetName = @p0", strName);
                    Assert.Equal("GL-2023-001", copy.Rows[0][0]);
                    Assert.Equal(1, ServerBudgets().Count(n => n == Cable));
                    Close(main);
                }
                finally
                {
                    DeleteFromServer(strName);
                }
            }
        }

        [Fact]
        public void UploadOfABudgetNamedAsAServerBudgetAsksAndRenames()
        {
            string strName = "服务器测试-" + Guid.NewGuid().ToString("N").Substring(0, 8), strName2 = strName + "-2";
            using (TestEnv env = new TestEnv())
            {
                try
                {
                    string strFile = Path.Combine(env.Dir, "上传.TB"), strFile2 = Path.Combine(env.Dir, "上传2.TB");
                    XFrmMain main = StartAsAdministrator();
                    // A local budget named Cable, so uploading its file meets the server's budget
                    // of that name.
                    Click(main, "空白概预算", Named(Cable));
                    Click(main, "保存", FileName(strFile));
                    Click(main, "关闭");
                    // A second file with a ration on table 3A, picked together with the first.
                    Click(main, "空白概预算", Named(strName2));
                    Table(main, "xtbpgTable3A");
                    Click(main, "插入");
                    Type(View(main, "devgcTable3A"), "RationID", "TXL4-011");
                    Type(View(main, "devgcTable3A"), "Amount", 2.0);
                    Click(main, "保存", FileName(strFile2));
                    Click(main, "关闭");
                    // Both paths, quoted and separated by a space, are given as one multi-file
                    // selection. Cable's file meets the name conflict, 重命名 is chosen, and strName
                    // is typed in the only TextBox; the second file, strName2, uploads with no
                    // prompt.
                    Handler(main, "tbiBtnUpload_ItemClick", FileName("\"" + strFile + "\" \"" + strFile2 + "\""), f => Press(f, "重命名"), f =>
                    {
                        All(f).OfType<TextBox>().Single().Text = strName;
                        Press(f, "确定");
                    });
                    Assert.Contains(strName, ServerBudgets());
                    Assert.Equal(1, ServerBudgets().Count(n => n == Cable));
                    // The list focuses the uploaded budget and renames no row.
                    GridView list = View(main, "devgcResourceBudget");
                    // The focused row is the second, last uploaded file's budget.
                    Assert.Equal(strName2, list.GetRowCellValue(list.FocusedRowHandle, "BudgetName"));
                    // The list names, sorted, must equal the server names that also occur in the
                    // list. A row showing a name the server lacks, such as a renamed row, would
                    // break this.
                    Assert.Equal(ServerBudgets().Where(Names(list).Contains).OrderBy(n => n), Names(list).OrderBy(n => n));
                    DataTable rations = Server("select B.BudgetName, P.RationID, P.Amount from BudgetBasic B left join ProjManDay P on P.BudgetID = B.BudgetId where B.BudgetName in (@p0, @p1) order by B.BudgetName", strName, strName2);
                    // The left join gives one row per ration, and empty cells for a budget with
                    // none: strName has no ration and shows as "name||", while strName2 shows
                    // TXL4-011 with amount 2.
                    Assert.Equal(new[] { strName + "||", strName2 + "|TXL4-011|2" }, rations.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
                    // Renamed to a name the server has too, then skipped: the next file keeps its own name.
                    DeleteFromServer(strName2);
                    Handler(main, "tbiBtnUpload_ItemClick", FileName("\"" + strFile + "\" \"" + strFile2 + "\""), f => Press(f, "重命名"), f =>
                    {
                        All(f).OfType<TextBox>().Single().Text = Duct;
                        Press(f, "确定");
                    }, f => Press(f, "否"));
                    Assert.Contains(strName2, ServerBudgets());
                    Assert.Equal(1, ServerBudgets().Count(n => n == Duct));
                    Close(main);
                }
                finally
                {
                    // Cable here is the uploaded copy; the seed row is kept by its ID.
                    DeleteFromServer(strName, strName2, Cable);
                }
            }
        }

        [Fact]
        public void ChangePasswordWritesTheNewPasswordOnTheServer()
        {
            using (TestEnv env = new TestEnv())
            {
                string strOld = null;
                try
                {
                    XFrmMain main = StartAsAdministrator();
                    // The stored password is kept for the finally block; strOld stays null if the
                    // test fails before this line, and then nothing is written back.
                    strOld = Server("select O_PassWord from Operators where DisplayID = '0'").Rows[0][0].ToString();
                    // A wrong old password and a confirmation that differs are refused, then both right.
                    Handler(main, "tbiBtnChangePass_ItemClick", Passwords("wrong", "新密码", "新密码"), f => f.Close(),
                        Passwords("admin", "新密码", "新码"), f => f.Close(), Passwords("admin", "新密码", "新密码"));
                    Close(main);
                    // The server stores the DES encryption of the new password, the same
                    // encryption RemoteLogin receives.
                    Assert.Equal(new DES().EncryptString("新密码"), Server("select O_PassWord from Operators where DisplayID = '0'").Rows[0][0]);
                    GlobalVariables.GlobalOperator = null;
                    // The operator was cleared above, so this login is checked with the new
                    // password alone.
                    Assert.Equal(DialogResult.OK, Login(LoginAs("0", "新密码")));
                }
                finally
                {
                    if (strOld != null)
                    {
                        // Exactly one Operators row, DisplayID '0', must be written back.
                        Assert.Equal(1, GlobalVariables.GlobalRemoteCon.ExecuteSQL("update Operators set O_PassWord = @p0 where DisplayID = '0'", strOld));
                    }
                }
            }
        }

        [Fact]
        public void RemoteDictionaryPageOpensTheDictionariesOnTheServer()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = StartAsAdministrator();
                Click(main, "远程基础库");
                foreach (string strCaption in new[] { "预算定额", "设备库", "材料库", "委托单位管理", "计量单位管理", "人员管理" })
                {
                    CAdoConnection con = null;
                    // The answer records GlobalCon while each dictionary window is open, then
                    // closes it; that connection must be the server's, and the local one must be
                    // current again afterwards.
                    Click(main, strCaption, f => { con = GlobalVariables.GlobalCon; f.Close(); });
                    Assert.Same(GlobalVariables.GlobalRemoteCon, con);
                    Assert.Same(GlobalVariables.GlobalLocalCon, GlobalVariables.GlobalCon);
                }
                Close(main);
            }
        }

        [Fact]
        public void UpdateFromTheServerRewritesTheLocalDictionary()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = StartAsAdministrator();
                // At least one local row is deleted, so equal rows after the update show that the
                // update wrote them again.
                Assert.True(GlobalVariables.GlobalLocalCon.ExecuteSQL("delete from CommunicateIncName") > 0);
                Handler(main, "tbiBtnUpdate_ItemClick", f => f.Close());
                DataTable local;
                Assert.True(new CDataSet(GlobalVariables.GlobalLocalCon).Open("select FromIncName from CommunicateIncName order by FromIncCode", out local));
                // Both sides are compared in FromIncCode order.
                Assert.Equal(Server("select FromIncName from CommunicateIncName order by FromIncCode").Rows.Cast<DataRow>().Select(r => r[0]),
                    local.Rows.Cast<DataRow>().Select(r => r[0]));
                Close(main);
            }
        }

        private static string[] Rows(string p_strTable)
        {
            DataTable dt;
            // Reads from GlobalCon, whichever connection is current, and joins each row's values
            // with "|", so the order and content of two reads can be compared exactly.
            Assert.True(new CDataSet(GlobalVariables.GlobalCon).Open("select * from " + p_strTable, out dt));
            return dt.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        [Fact]
        public void ExportedLocalDictionaryImportsBackWithTheSameRows()
        {
            using (TestEnv env = new TestEnv())
            {
                string strFile = Path.Combine(env.Dir, "字典备份.mdb");
                XFrmMain main = Start();
                Click(main, "本地基础库");
                // A failed export (no such folder) leaves the local dictionary connected.
                Click(main, "导出", FileName(Path.Combine(env.Dir, "无此目录", "字典备份.mdb")), f => f.Close());
                string[] before = Rows("CommunicateIncName");
                Click(main, "导出", FileName(strFile), f => f.Close());
                Assert.True(File.Exists(strFile));
                Assert.True(GlobalVariables.GlobalLocalCon.ExecuteSQL("delete from CommunicateIncName") > 0);
                // The local rows were deleted above, so the import alone must bring them back.
                Click(main, "导入", FileName(strFile), f => f.Close());
                // The program's current connection is the reconnected local dictionary.
                Assert.Equal(before, Rows("CommunicateIncName"));
                Close(main);
            }
        }

        [Fact]
        public void HelpStartsTheManualShippedBesideTheProgram()
        {
            using (TestEnv env = new TestEnv())
            {
                // The build puts the manual beside the exe: RTF, which word processors open under the .doc name.
                string strManual = Path.Combine(Path.GetDirectoryName(typeof(TestEnv).Assembly.Location), "..", "..", "bin", Path.GetFileName(GlobalVariables.HelpFileName));
                Assert.StartsWith("{\\rtf1", File.ReadAllText(strManual));
                // 使用手册 starts the file as the shell does. There is no viewer here, so in the test's program folder the
                // manual's name holds a script that notes it was started (Mono starts an executable file itself).
                string strStarted = Path.Combine(env.Dir, "started");
                // A shell script under the manual's name, made executable with chmod so that
                // starting the file runs it.
                File.WriteAllText(GlobalVariables.HelpFileName, "#!/bin/sh\ntouch '" + strStarted + "'\n");
                System.Diagnostics.Process.Start("chmod", "+x \"" + GlobalVariables.HelpFileName + "\"").WaitForExit();
                XFrmMain main = Start();
                Click(main, "帮助");
                Click(main, "使用手册");
                // Waits up to 50 times 100 ms, about 5 seconds, since the started process runs
                // apart from the test.
                for (int i = 0; i < 50 && !File.Exists(strStarted); i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                Assert.True(File.Exists(strStarted));
                Close(main);
            }
        }

        [Fact]
        public void AboutShowsTheSplashWithItsButton()
        {
            using (TestEnv env = new TestEnv())
            {
                XFrmMain main = Start();
                Click(main, "帮助");
                bool bButton = false;
                Click(main, "关于", f =>
                {
                    // Single throws unless the window has exactly one Button; bButton is set only
                    // for an XFrmSplash whose button is visible.
                    bButton = f is XFrmSplash && All(f).OfType<Button>().Single().Visible;
                    Press(f, "确定");
                });
                Assert.True(bButton);
                Close(main);
            }
        }
    }
}
