using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DrabeNix.ADODB;
using DrabeNix.Base;
using DrabeNix.Functions;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using ElnoTro.TBDBOP;
using Xunit;

namespace ElnoTro.Tests
{
    /// <summary>
    /// A fresh copy of the program's DATA folder and an empty Layout folder in a temp folder, GlobalVariables.SystemPath
    /// pointing at it (trailing separator, as the program sets it) and the local dictionary connected as the current
    /// connection, as PublicFunOP.SetCurGloableCon(true) does. ConnectRemote connects the server as SetCurGloableCon(false) does.
    /// Dispose also logs out the operator a test logged in.
    /// </summary>
    public sealed class TestEnv : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "elnotro-" + Guid.NewGuid().ToString("N"));

        public TestEnv()
        {
            string source = Path.Combine(Path.GetDirectoryName(typeof(TestEnv).Assembly.Location), "..", "..", "bin", "DATA");
            Directory.CreateDirectory(Path.Combine(Dir, "DATA"));
            Directory.CreateDirectory(Path.Combine(Dir, "Layout"));
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(Dir, "DATA", Path.GetFileName(file)));
            }
            GlobalVariables.SystemPath = Dir + Path.DirectorySeparatorChar;
            GlobalVariables.GlobalLocalCon = new CAdoConnection();
            if (!GlobalVariables.GlobalLocalCon.Connect(DataBaseType.OLE_DB, GlobalVariables.LocalDBFileName, "", "<LOCAL_DB_PASSWORD>"))
            {
                throw new InvalidOperationException(GlobalVariables.GlobalLocalCon.ErrorInfo);
            }
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
            GlobalVariables.GlobalRemoteCon = null;
        }

        /// <summary>
        /// Connects the server of DATA\Config.ini [DBConfig] and makes it the current connection.
        /// </summary>
        public CAdoConnection ConnectRemote()
        {
            string ini = GlobalVariables.INIFileName;
            CAdoConnection con = new CAdoConnection();
            if (!con.Connect(DataBaseType.SQLServer, INIFun.IniReadValue(ini, "DBConfig", "DBName"), INIFun.IniReadValue(ini, "DBConfig", "User"),
                new DES().DecryptString(INIFun.IniReadValue(ini, "DBConfig", "Password"))))
            {
                throw new InvalidOperationException(con.ErrorInfo);
            }
            GlobalVariables.GlobalRemoteCon = con;
            GlobalVariables.GlobalCon = con;
            return con;
        }

        public void Dispose()
        {
            GlobalVariables.GlobalLocalCon.Close();
            if (GlobalVariables.GlobalRemoteCon != null)
            {
                GlobalVariables.GlobalRemoteCon.Close();
            }
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon = GlobalVariables.GlobalRemoteCon = null;
            GlobalVariables.GlobalOperator = null;
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// The main window as a user meets it, shared by the window's tests: ribbon clicks, table tabs, grid typing and the
    /// modal windows they open, each answered by a timer; and the parts' controls and dialogs reached as the window
    /// reaches them (shown in a form, their designer fields and non-public handlers).
    /// </summary>
    public static class MainWindow
    {
        public static IEnumerable<Control> All(Control p_parent)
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

        public static T Find<T>(Control p_parent, string p_strName) where T : Control
        {
            return All(p_parent).OfType<T>().First(c => c.Name == p_strName);
        }

        public static IEnumerable<ToolStripItem> Items(ToolStripItemCollection p_items)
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

        public static IEnumerable<ToolStripItem> Ribbon(Form p_form)
        {
            return All(Find<Control>(p_form, "ribbon")).OfType<ToolStrip>().SelectMany(s => Items(s.Items));
        }

        /// <summary>
        /// Clicks the ribbon (or quick access) button with this caption, as the user does (a disabled button fails),
        /// and answers the windows it opens.
        /// </summary>
        public static void Click(Form p_form, string p_strCaption, params Action<Form>[] p_answers)
        {
            ToolStripItem item = Ribbon(p_form).First(i => i.Text == p_strCaption && i.Available);
            Assert.True(item.Enabled, p_strCaption + " is disabled");
            Answer(item.PerformClick, p_answers);
        }

        public static void Press(Form p_form, string p_strText)
        {
            All(p_form).OfType<Button>().First(b => b.Text == p_strText).PerformClick();
        }

        /// <summary>
        /// Runs p_action while a timer answers the modal windows it opens: each window that comes on top gets the next
        /// answer. Every answer must be used; a window beyond them is closed and fails the test.
        /// </summary>
        public static void Answer(Action p_action, params Action<Form>[] p_answers)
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
        /// Types a file name (several: each in quotes, space-separated) into Mono's save/open file dialog and accepts it.
        /// </summary>
        public static Action<Form> FileName(string p_strPath)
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
        public static void BudgetInfo(Form p_dialog)
        {
            Find<Control>(p_dialog, "txtEditProName").Text = "城域网光缆工程";
            Find<Control>(p_dialog, "txtEditSProName").Text = "管道光缆单项";
            Find<Control>(p_dialog, "txtEditNum").Text = "TB-2024-01";
            Find<Button>(p_dialog, "xbtnOK").PerformClick();
        }

        /// <summary>
        /// Fills the change-password dialog (XFrmModifyPwd) and presses 确定.
        /// </summary>
        public static Action<Form> Passwords(string p_strOld, string p_strNew, string p_strConfirm)
        {
            return f =>
            {
                Find<TextBox>(f, "txtOldPwd").Text = p_strOld;
                Find<TextBox>(f, "txtNewPwd").Text = p_strNew;
                Find<TextBox>(f, "txtConfirmPwd").Text = p_strConfirm;
                Press(f, "确定");
            };
        }

        /// <summary>
        /// The main window as Program.Main opens it behind the licence check (TestEnv: program folder, local dictionary).
        /// </summary>
        public static XFrmMain Start()
        {
            XFrmMain main = new XFrmMain();
            Answer(main.Show);
            return main;
        }

        public static void Close(XFrmMain p_main, params Action<Form>[] p_answers)
        {
            Answer(p_main.Close, p_answers);
            Assert.True(p_main.IsDisposed);
        }

        public static void Table(XFrmMain p_main, string p_strPage)
        {
            Answer(() => Find<XtraTabControl>(p_main, "xtctlMain").SelectedTabPage = Find<XtraTabPage>(p_main, p_strPage));
        }

        /// <summary>
        /// Types a value into the focused row's cell of the grid, as the grid's editor takes it.
        /// </summary>
        public static void Type(GridView p_view, string p_strField, object p_value)
        {
            p_view.FocusedColumn = p_view.Columns[p_strField];
            p_view.ShowEditor();
            p_view.ActiveEditor.EditValue = p_value;
            Answer(p_view.CloseEditor);
        }

        public static GridView View(XFrmMain p_main, string p_strGrid)
        {
            return (GridView)Find<GridControl>(p_main, p_strGrid).MainView;
        }

        /// <summary>
        /// 空白概预算 with the info dialog, then one ration with its quantity on table 3A (插入, code, quantity).
        /// </summary>
        public static void NewBudgetWithRation(XFrmMain p_main, string p_strRation = "TXL4-011", double p_dAmount = 2.0)
        {
            Click(p_main, "空白概预算", BudgetInfo);
            Table(p_main, "xtbpgTable3A");
            Click(p_main, "插入");
            GridView view = View(p_main, "devgcTable3A");
            Type(view, "RationID", p_strRation);
            Type(view, "Amount", p_dAmount);
        }

        /// <summary>
        /// The control docked in a shown form, as on a page of the main window.
        /// </summary>
        public static T Show<T>(T p_control) where T : Control
        {
            Form form = new Form { Width = 1000, Height = 700 };
            p_control.Dock = DockStyle.Fill;
            form.Controls.Add(p_control);
            form.Show();
            Application.DoEvents();
            return p_control;
        }

        public static T Field<T>(object p_obj, string p_strName)
        {
            return (T)p_obj.GetType().GetField(p_strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p_obj);
        }

        /// <summary>
        /// Calls an instance method of the object or its base types by name, non-public ones too.
        /// </summary>
        public static void Call(object p_obj, string p_strMethod, params object[] p_args)
        {
            MethodInfo method = null;
            for (Type type = p_obj.GetType(); method == null && type != null; type = type.BaseType)
            {
                method = type.GetMethod(p_strMethod, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            }
            method.Invoke(p_obj, p_args);
        }
    }

    /// <summary>
    /// Budgets as XFrmMain builds them on the shipped seed, without the window.
    /// </summary>
    public static class Budgets
    {
        /// <summary>
        /// New budget as XFrmMain.NewBudget does after the info dialog: template copy, fee rates, variables, fees, table 1.
        /// </summary>
        public static BudgetOP NewBudget()
        {
            BudgetOP op = new BudgetOP();
            Assert.True(op.NewBudget());
            op.SetBudgetFeeRate(false);
            Assert.True(op.FeeManager.InitVariable(op.Budget));
            Assert.True(op.FeeManager.GentCalcQueue(), op.FeeManager.ErrorMessage);
            Assert.True(op.FeeManager.CalculateFee(op.Budget.FeesForAll[0] as EntityVariable), op.FeeManager.ErrorMessage);
            op.BuildTotalFee();
            return op;
        }

        /// <summary>
        /// A new budget with 2 x TXL4-011 and 3 x TXL6-005 on the default page, recalculated.
        /// </summary>
        public static BudgetOP BudgetWithRations()
        {
            BudgetOP op = NewBudget();
            EnterRation(op, "TXL4-011", 2);
            EnterRation(op, "TXL6-005", 3);
            Recalculate(op);
            return op;
        }

        /// <summary>
        /// A ration row with a quantity on a table-3 page. Table3OP makes the row and its materials, machines
        /// and instruments from the dictionary; the row and page man-days are what the table-3A editor sets:
        /// unit man-days x quantity x adjustment, page totals plus their adjustments.
        /// </summary>
        public static EntityManDay EnterRation(BudgetOP op, string p_strCode, double p_dAmount, int p_iPage = 0)
        {
            EntityProjManDayNo page = op.Budget.ProjManDayNos[p_iPage] as EntityProjManDayNo;
            ArrayList rations;
            Assert.True(ProjRationOP.GetProjRationByCode(p_strCode, out rations));
            EntityManDay day;
            Assert.True(Table3OP.NewManDay(page, rations[0] as EntityProjRation, op.Budget.IsAutoRelate,
                op.Budget.IsAutoRelateMachine, op.Budget.IsAutoRelateInstrument, out day));
            day.Amount = p_dAmount;
            UpdateManDays(op);
            return day;
        }

        public static void UpdateManDays(BudgetOP op)
        {
            foreach (EntityProjManDayNo page in op.Budget.ProjManDayNos)
            {
                foreach (EntityManDay day in page.ProjManDays)
                {
                    day.ArtificerT = day.Artificer * day.Amount * day.AdjParam;
                    day.CommWorkerT = day.CommWorker * day.Amount * day.AdjParam;
                }
                Assert.True(Table3OP.UpdatePageManDayBase(page));
            }
            foreach (EntityProjManDayNo page in op.Budget.ProjManDayNos)
            {
                Assert.True(Table3OP.UpdatePageManDayAdj(page));
                page.SumArtificerT = page.ArtificerT + page.AdjArtificerT;
                page.SumCommworkerT = page.CommworkerT + page.AdjCommworkerT;
            }
        }

        /// <summary>
        /// Recalculation as the program does it: parameters into their variables (XFrmMain.DoShowInfo), then
        /// BudgetOP.UpdateBudget (tables 3 and 4 into their fees, all fees) and table 1.
        /// </summary>
        public static void Recalculate(BudgetOP op)
        {
            _ = op.Budget.ArtificerT + op.Budget.CommWorkerT; // the getters put the pages' man-days into the parameters
            foreach (BudgetParam param in op.Budget.Params)
            {
                EntityVariable var = op.FeeManager.GetVarEntity(param.ParamMean);
                if (var != null)
                {
                    var.VarValue = param.num1;
                }
            }
            op.ChangeFlag = true;
            Assert.True(op.UpdateBudget(), op.FeeManager.ErrorMessage);
            op.BuildTotalFee();
        }

        /// <summary>
        /// Open a .TB file as XFrmMain.OpenFile does.
        /// </summary>
        public static BudgetOP Open(string p_strFile)
        {
            BudgetOP op = new BudgetOP();
            TBBudgetIO io = new TBBudgetIO();
            Assert.True(io.Open(p_strFile));
            op.IO = io;
            string strMsg = "";
            Assert.True(op.ReadBudget(ref strMsg), strMsg);
            io.Close();
            return op;
        }

        public static EntityFee Fee(BudgetOP op, string p_strName)
        {
            EntityFee fee = op.FeeManager.GetVarEntity(p_strName) as EntityFee;
            Assert.NotNull(fee);
            return fee;
        }
    }
}
