using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
    /// pointing at it (trailing backslash, as the program sets it) and the local dictionary connected as the current
    /// connection, as PublicFunOP.SetCurGloableCon(true) does. ConnectRemote connects the server as SetCurGloableCon(false) does.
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
            GlobalVariables.SystemPath = Dir + "\\";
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
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// The main window as a user meets it, shared by the window's tests: ribbon clicks, table tabs, grid typing and the
    /// modal windows they open, each answered by a timer.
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

        public static EntityBudget ReadFile(string p_strFile)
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
    }
}
